/*
 * Client-side GraphQL model of a nonce: its content, an expiry time and an optional consumed flag
 * and time. Selection strings fix the queried fields, ToGraphQLInputs copies the four data fields
 * into _NonceInputs, and the result and connection wrappers receive single-item and paged
 * responses.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _Nonce : GraphQLEntityBase
  {
    public String Content { get; set; }
    public DateTime Expires { get; set; }
    public Boolean? Consumed { get; set; }
    public DateTime? ConsumedAt { get; set; }
    public new const String GraphQLFields =
      "{id nonceId content expires consumed consumedAt}";

    /// <summary>
    /// Adds the _context event-metadata block to the plain nonce selection.
    /// </summary>
    public new const String GraphQLFieldsWithContext =
      "{id nonceId content expires consumed consumedAt _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

    public _NonceInputs ToGraphQLInputs() => new _NonceInputs(this);
  }

  public class _NonceInputs
  {
    public String Content { get; set; }
    public DateTime Expires { get; set; }
    public Boolean? Consumed { get; set; }
    public DateTime? ConsumedAt { get; set; }
    /// <summary>
    /// Expires is a non-nullable DateTime and is always copied; Consumed and ConsumedAt keep null
    /// when unset.
    /// </summary>
    public _NonceInputs(in _Nonce nonce)
    {
      Content = nonce.Content;
      Expires = nonce.Expires;
      Consumed = nonce.Consumed;
      ConsumedAt = nonce.ConsumedAt;
    }
    public _NonceInputs()
    {
    }
  }

  //GraphQL Query Operation Result Containing a _Nonce
  public class NonceResult
  {
    [JsonProperty(PropertyName = "nonce")]
    public _Nonce Nonce { get; set; }
  }

  public class NonceConnection : Connection<_Nonce>
  {
    public NonceConnection()
      : base() { }
  }

  public class NonceConnectionResult
  {
    [JsonProperty(PropertyName = "nonceConnection")]
    public NonceConnection NonceConnection { get; set; }
    [JsonIgnore]
    public NonceConnection Connection => NonceConnection;
  }
}
