/*
 * Wraps the accountPeriodSnapshot field of a GraphQL response, mapped by name through
 * Newtonsoft.Json.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountPeriodSnapshotResult
{
   [JsonProperty("accountPeriodSnapshot")] public _AccountPeriodSnapshot AccountPeriodSnapshot { get; set; }
}
