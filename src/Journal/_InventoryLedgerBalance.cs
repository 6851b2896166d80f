/*
 * Read-only summary of one inventory ledger: its id, key, name, description, balance and unit, and
 * owning accounting entity, with a wrapper keyed "inventoryLedgerBalance". Unlike most types here
 * it has no ToGraphQLInputs conversion.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;
    using CALDATO.Core;
    using CALDATO.Core.Standard;
    using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

    public class _InventoryLedgerBalance : CALDATO.Core.Standard.GraphQLClientBase
    {
        public string InventoryLedgerId { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public _InvCount Balance { get; set; }
        /// <summary>
        /// Kept alongside Balance, which also carries its own UOM.
        /// </summary>
        public string UOM { get; set; }
        public string AccountingEntityId { get; set; }
        public _AccountingEntity AccountingEntity { get; set; }

    }

    public class InventoryLedgerBalanceResult
    {
        [JsonProperty(PropertyName = "inventoryLedgerBalance")]
        public _InventoryLedgerBalance InventoryLedgerBalance { get; set; }
    }
}
