/*
 * Wraps the accountLedgerEntry field of a GraphQL response for Newtonsoft.Json deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountLedgerEntryResult
{
   [JsonProperty("accountLedgerEntry")] public _AccountLedgerEntry AccountLedgerEntry { get; set; }
}
