/*
 * Holds an inventory ledger's balance, pending increase and decrease totals and open postings as a
 * standalone object, used as Prior in InventoryLedgerLedgerSlice, with a wrapper keyed
 * "priorInventoryLedgerState". It has the same four fields that _PostedInventoryLedgerState adds,
 * without the posting fields.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class _PriorInventoryLedgerState : CALDATO.Core.Standard.GraphQLClientBase
    {
        public _InvCount Balance { get; set; }
        public _InvCount PendingIncreases { get; set; }
        public _InvCount PendingDecreases { get; set; }
        public List<_InventoryPosting> OpenTransactions { get; set; }
    }

    public class PriorInventoryLedgerStateResult
    {
        [JsonProperty(PropertyName = "priorInventoryLedgerState")]
        public _PriorInventoryLedgerState PriorInventoryLedgerState { get; set; }

    }
}
