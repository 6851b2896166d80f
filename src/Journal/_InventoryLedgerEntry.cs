/*
 * One IncDec adjustment line inside an inventory posting, with ESeq, a counted quantity and a
 * description, which can be converted to its input form.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;
    using CALDATO.Core;

    public class _InventoryLedgerEntry : CALDATO.Core.Standard.GraphQLClientBase
    {
        public long ESeq { get; set; }
        public IncDec Adjustment { get; set; }
        public _InvCount Count { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Needs Count to be set, because the input constructor calls Count.ToGraphQLInputs.
        /// </summary>
        public _InventoryLedgerEntryInputs ToGraphQLInputs()
            => new _InventoryLedgerEntryInputs(this);
    }
}
