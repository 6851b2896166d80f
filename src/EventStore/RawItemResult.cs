/*
 * A read-only GraphQL model of a raw stored item: requested and resolved table names, the storage
 * type, an _IdRef and the raw content as a string.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _RawItemResult : GraphQLClientBase
  {
    public String RequestedTableName { get; set; }
    public String ResolvedTableName { get; set; }
    public String StorageType { get; set; }
    public _IdRef IdRef { get; set; }
    public String Raw { get; set; }
  }

  public class RawItemResultResult
  {
    /// <summary>
    /// Receives the item under "rawItemResult"; this type has no inputs counterpart.
    /// </summary>
    [JsonProperty(PropertyName = "rawItemResult")]
    public _RawItemResult RawItemResult { get; set; }
  }

}
