/*
 * Wraps one inventory ledger entry under the JSON key "inventoryLedgerEntry" so a GraphQL response
 * can be deserialized into it.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;
    using CALDATO.Core;

    public class InventoryLedgerEntryResult
    {
        [JsonProperty(PropertyName = "inventoryLedgerEntry")]
        public _InventoryLedgerEntry InventoryLedgerEntry { get; set; }
    }
}
