/*
 * Plain GraphQL model of an id reference with its parts, and a wrapper that receives it under
 * "idRef".
 */
using System;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _IdRef
  {
    public String UnparsedId { get; set; }
    public String Id { get; set; }
    public Int64? Ordinal { get; set; }
    public String TableName { get; set; }
    public String TypeName { get; set; }
  }

  public class IdRefResult
  {
    [JsonProperty(PropertyName = "idRef")]
    public _IdRef IdRef { get; set; }
  }
}
