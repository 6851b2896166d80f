/*
 * Wraps the accountPosting field of a GraphQL response for Newtonsoft.Json deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountPostingResult
{
   [JsonProperty("accountPosting")] public _AccountPosting AccountPosting { get; set; }
}
