/*
 * Outbound copy of an inventory ledger entry, with the quantity converted to _InvCountInputs.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;
    using CALDATO.Core;

    public class _InventoryLedgerEntryInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        public long ESeq { get; set; }
        public IncDec Adjustment { get; set; }
        public _InvCountInputs Count { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Copies every field, with ESeq and Adjustment taken as they are. A null Count throws
        /// inside Count.ToGraphQLInputs, so each entry must arrive with a quantity.
        /// </summary>
        public _InventoryLedgerEntryInputs(_InventoryLedgerEntry inventoryLedgerEntry) {
            ESeq = inventoryLedgerEntry.ESeq;
            Adjustment = inventoryLedgerEntry.Adjustment;
            Count = inventoryLedgerEntry.Count.ToGraphQLInputs();
            Description = inventoryLedgerEntry.Description;
        }

        public _InventoryLedgerEntryInputs() {}
    }
}
