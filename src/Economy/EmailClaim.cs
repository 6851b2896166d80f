/*
 * Client-side GraphQL model of an email claim, a subtype of _Claim. ToGraphQLInputs builds
 * _EmailClaimInputs, whose base constructor handles the shared claim fields before Email is
 * copied. The wrappers receive single-item responses under "emailClaim" or "claim", and paged
 * responses under "emailClaimConnection".
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
  public class _EmailClaim : _Claim, _IClaim
  {
    public String Email { get; set; }

    public override String _GetTypeDiscriminator() => "email";
    public _EmailClaimInputs ToGraphQLInputs() => new _EmailClaimInputs(this);
  }
  public class _EmailClaimInputs : _ClaimInputs
  {
    public String Email { get; set; }

    public _EmailClaimInputs(in _EmailClaim emailClaim)
      : base(emailClaim)
    {
      Email = emailClaim.Email;
    }
    public _EmailClaimInputs()
    {
    }
  }
  //GraphQL Query Operation Result Containing a EmailClaim
  public class EmailClaimResult
  {
    [JsonProperty(PropertyName = "emailClaim")]
    public _EmailClaim EmailClaim { get; set; }

    /// <summary>
    /// An alias over EmailClaim, so a response keyed by the generic "claim" name still fills the
    /// typed property.
    /// </summary>
    [JsonProperty(PropertyName = "claim")]
    public _EmailClaim Claim { get => EmailClaim; set => EmailClaim = value; }
  }
  public class EmailClaimConnection : Connection<_EmailClaim>
  {
    public EmailClaimConnection()
      : base() { }
  }
  public class EmailClaimConnectionResult
  {
    [JsonProperty(PropertyName = "emailClaimConnection")]
    public EmailClaimConnection EmailClaimConnection { get; set; }
    [JsonIgnore]
    public EmailClaimConnection Connection => EmailClaimConnection;
  }
}
