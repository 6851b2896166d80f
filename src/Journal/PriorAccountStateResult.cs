/*
 * Wraps the priorAccountState field of a GraphQL response for Newtonsoft.Json deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class PriorAccountStateResult
{
   [JsonProperty("priorAccountState")] public _PriorAccountState PriorAccountState { get; set; }
}
