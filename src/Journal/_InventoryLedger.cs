/*
 * Models an inventory ledger for one accounting entity and inventory definition: its balance,
 * completed and open inventory postings, and pending increase and decrease totals. Besides read
 * wrappers and a paged connection, it declares an input type that keeps only the identifying ids,
 * the key and the balance. It also declares a ledger slice that bundles a prior state, a list of
 * posted states with page info and the final ledger, where each posted state is an inventory
 * posting carrying its own balance figures.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using CALDATO.Core;
    using CALDATO.Core.Standard;
    using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

    public class _InventoryLedger : GraphQLEntityBase
    {
        /// <summary>
        /// Each entry in transactions and openTransactions selects its posting id, status, entries
        /// and timestamps. The balance and pending totals come back as value plus uom, which
        /// matches _InvCount.
        /// </summary>
        public const string GraphQLFields = @"{id inventoryLedgerId accountingEntityId accountingEntity{id key} inventoryDefId inventoryDef{id key} key createDate balance{value uom} transactions{postingId posting{id } status entries{eSeq adjustment count{value uom} description} effectiveDate initiationTimestamp completionTimestamp} pendingIncreases{value uom} pendingDecreases{value uom} openTransactions{postingId posting{id } status entries{eSeq adjustment count{value uom} description} effectiveDate initiationTimestamp completionTimestamp}}";
        public const string GraphQLFieldsWithContext = @"{id inventoryLedgerId accountingEntityId accountingEntity{id key} inventoryDefId inventoryDef{id key} key createDate balance{value uom} transactions{postingId posting{id } status entries{eSeq adjustment count{value uom} description} effectiveDate initiationTimestamp completionTimestamp} pendingIncreases{value uom} pendingDecreases{value uom} openTransactions{postingId posting{id } status entries{eSeq adjustment count{value uom} description} effectiveDate initiationTimestamp completionTimestamp} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        public string AccountingEntityId { get; set; }
        public _AccountingEntity AccountingEntity { get; set; }
        public string InventoryDefId { get; set; }
        public _InventoryDef InventoryDef { get; set; }
        public string Key { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Balance, PendingIncreases and PendingDecreases are _InvCount values, so their ToString
        /// gives text of the form "1,234.50 kg".
        /// </summary>
        public _InvCount Balance { get; set; }
        public List<_InventoryPosting> Transactions { get; set; }
        public _InvCount PendingIncreases { get; set; }
        public _InvCount PendingDecreases { get; set; }
        public List<_InventoryPosting> OpenTransactions { get; set; }

        public _InventoryLedgerInputs ToGraphQLInputs()
            => new _InventoryLedgerInputs(this);
    }

    public class _InventoryLedgerInputs
    {
        public string AccountingEntityId { get; set; }
        public string InventoryDefId { get; set; }
        public string Key { get; set; }
        public _InvCountInputs Balance { get; set; }

        /// <summary>
        /// Balance must be set, because calling ToGraphQLInputs on a null Balance throws a
        /// NullReferenceException. Only the two ids, the key and the balance are copied;
        /// transactions and pending totals are not sent.
        /// </summary>
        public _InventoryLedgerInputs(_InventoryLedger inventoryLedger) {
            AccountingEntityId = inventoryLedger.AccountingEntityId;
            InventoryDefId = inventoryLedger.InventoryDefId;
            Key = inventoryLedger.Key;
            Balance = inventoryLedger.Balance.ToGraphQLInputs();
        }

        public _InventoryLedgerInputs() {}
    }

    public class InventoryLedgerResult
    {
        [JsonProperty(PropertyName = "inventoryLedger")]
        public _InventoryLedger InventoryLedger { get; set; }
    }

    /// <summary>
    /// Paging container for ledgers, built on the generic Connection base.
    /// </summary>
    public class InventoryLedgerConnection : Connection<_InventoryLedger> {
        public InventoryLedgerConnection() { }
    }

    public class InventoryLedgerConnectionResult
    {
        [JsonProperty(PropertyName = "inventoryLedgerConnection")]
        public InventoryLedgerConnection InventoryLedgerConnection { get; set; }

        /// <summary>
        /// Alias excluded from JSON so the connection is not written twice.
        /// </summary>
        [JsonIgnore]
        public InventoryLedgerConnection Connection => InventoryLedgerConnection;
    }
    /// <summary>
    /// Groups the ledger's prior state, a list of posted states with their page info, and the final
    /// ledger entity.
    /// </summary>
    public class InventoryLedgerLedgerSlice : GraphQLClientBase
    {
        public _PriorInventoryLedgerState Prior { get; set; }
        public List<_PostedInventoryLedgerState> Items { get; set; }
        public PageInfo<string> PageInfo { get; set; }
        public _InventoryLedger Final { get; set; }
    }

    /// <summary>
    /// Has no JsonProperty attribute, so the response key is matched by default name matching.
    /// </summary>
    public class InventoryLedgerLedgerSliceResult
    {
        public InventoryLedgerLedgerSlice InventoryLedgerLedgerSlice { get; set; }
    }
}
