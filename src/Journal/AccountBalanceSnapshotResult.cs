/*
 * Wraps the accountBalanceSnapshot field of a GraphQL response, mapped by name through
 * Newtonsoft.Json.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountBalanceSnapshotResult
{
   [JsonProperty("accountBalanceSnapshot")] public _AccountBalanceSnapshot AccountBalanceSnapshot { get; set; }
}
