/*
 * Wraps the postedAccountState field of a GraphQL response for Newtonsoft.Json deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class PostedAccountStateResult
{
   [JsonProperty("postedAccountState")] public _PostedAccountState PostedAccountState { get; set; }
}
