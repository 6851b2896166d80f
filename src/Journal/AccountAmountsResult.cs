/*
 * Wraps the accountAmounts field of a GraphQL response for Newtonsoft.Json deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountAmountsResult
{
   [JsonProperty("accountAmounts")] public _AccountAmounts AccountAmounts { get; set; }
}
