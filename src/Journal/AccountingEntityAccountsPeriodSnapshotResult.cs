/*
 * Wraps the accountingEntityAccountsPeriodSnapshot field of a GraphQL response, which holds
 * per-account period rows for one entity.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountingEntityAccountsPeriodSnapshotResult
{
   [JsonProperty("accountingEntityAccountsPeriodSnapshot")] public _AccountingEntityAccountsPeriodSnapshot AccountingEntityAccountsPeriodSnapshot { get; set; }
}
