/*
 * Describes a key of an event-store index: joined key names, the list of key descriptions, an
 * attribute name and expression strings. The input form copies the strings and maps each key
 * description through its own ToGraphQLInputs.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _ESIndexKey: GraphQLClientBase
  {
    /// <summary>keyNames</summary>
    public string KeyNames { get; set; }

    /// <summary>keys</summary>
    public List<_ESKeyDesc> Keys { get; set; }

    /// <summary>attributeName</summary>
    public string AttributeName { get; set; }

    /// <summary>expressionKey</summary>
    public string ExpressionKey { get; set; }

    /// <summary>keyConditionExpression</summary>
    public string KeyConditionExpression { get; set; }
    
    public _ESIndexKeyInputs ToGraphQLInputs() => new _ESIndexKeyInputs(this);
  }
  
  public class _ESIndexKeyInputs: GraphQLClientBase
  {
    public _ESIndexKeyInputs(_ESIndexKey esIndexKey)
    {
      this.KeyNames = esIndexKey.KeyNames;
      // Keys must be non-null, because Select on a null list throws ArgumentNullException. Order
      // and count are kept: three key descriptions give three inputs in the same order, and an
      // empty list gives an empty list.
      this.Keys = esIndexKey.Keys.Select(x => x.ToGraphQLInputs()).ToList();
      this.AttributeName = esIndexKey.AttributeName;
      this.ExpressionKey = esIndexKey.ExpressionKey;
      this.KeyConditionExpression = esIndexKey.KeyConditionExpression;
    }

    /// <summary>
    /// Empty constructor for building inputs directly.
    /// </summary>
    public _ESIndexKeyInputs()
    {
    }

    /// <summary>keyNames</summary>
    public string KeyNames { get; set; }

    /// <summary>keys</summary>
    public List<_ESKeyDescInputs> Keys { get; set; }

    /// <summary>attributeName</summary>
    public string AttributeName { get; set; }

    /// <summary>expressionKey</summary>
    public string ExpressionKey { get; set; }

    /// <summary>keyConditionExpression</summary>
    public string KeyConditionExpression { get; set; }
  }

  public class ESIndexKeyResult
  {
    /// <summary>
    /// Optional member esIndexKey.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("esIndexKey", Required = Newtonsoft.Json.Required.Default)]
    public _ESIndexKey ESIndexKey { get; set; }
  }
}
