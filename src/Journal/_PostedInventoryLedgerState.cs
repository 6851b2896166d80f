/*
 * Represents one posted state of an inventory ledger: an inventory posting with the ledger's
 * balance, pending increase and decrease totals and open postings beside it. It is wrapped under
 * "postedInventoryLedgerState" and inherits the controls handling of _InventoryPosting.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class _PostedInventoryLedgerState : _InventoryPosting
    {
        public _InvCount Balance { get; set; }
        public _InvCount PendingIncreases { get; set; }
        public _InvCount PendingDecreases { get; set; }
        public List<_InventoryPosting> OpenTransactions { get; set; }
    }

    public class PostedInventoryLedgerStateResult
    {
        [JsonProperty(PropertyName = "postedInventoryLedgerState")]
        public _PostedInventoryLedgerState PostedInventoryLedgerState { get; set; }
    }
}
