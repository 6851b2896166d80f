/*
 * Wraps the accountBalance field of a GraphQL response for Newtonsoft.Json deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountBalanceResult
{
   [JsonProperty("accountBalance")] public _AccountBalance AccountBalance { get; set; }
}
