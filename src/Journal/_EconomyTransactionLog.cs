/*
 * Models an economy transaction log read from the GraphQL server: two selection-set strings, the
 * entity with its partition and its lists of completed and open transactions, single and paged
 * result wrappers, and a ledger slice. The slice bundles a prior state, a list of posted states
 * with page info typed by string, and the final log in one response object.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using CALDATO.Core;
    using CALDATO.Core.Standard;
    using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

    public class _EconomyTransactionLog : GraphQLEntityBase
    {
        /// <summary>
        /// Both transactions and openTransactions select the same sub-fields.
        /// GraphQLFieldsWithContext repeats this list and adds the _context block, so a field added
        /// here belongs in both strings.
        /// </summary>
        public const string GraphQLFields = @"{id economyTransactionLogId partitionId partition{id key} transactions{entry{fromId from{id key} toId to{id key} purpose value{value currency} txDesc sourceCropPcnt receiverCropPcnt credits} effectiveDate initiationTimestamp completionTimestamp status voucherId postingId posting{id }} openTransactions{entry{fromId from{id key} toId to{id key} purpose value{value currency} txDesc sourceCropPcnt receiverCropPcnt credits} effectiveDate initiationTimestamp completionTimestamp status voucherId postingId posting{id }}}";
        public const string GraphQLFieldsWithContext = @"{id economyTransactionLogId partitionId partition{id key} transactions{entry{fromId from{id key} toId to{id key} purpose value{value currency} txDesc sourceCropPcnt receiverCropPcnt credits} effectiveDate initiationTimestamp completionTimestamp status voucherId postingId posting{id }} openTransactions{entry{fromId from{id key} toId to{id key} purpose value{value currency} txDesc sourceCropPcnt receiverCropPcnt credits} effectiveDate initiationTimestamp completionTimestamp status voucherId postingId posting{id }} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        public string PartitionId { get; set; }
        public _Partition Partition { get; set; }
        /// <summary>
        /// Transactions and OpenTransactions are filled from the lists of the same names in the
        /// selection set and share the _EconomyTransaction shape.
        /// </summary>
        public List<_EconomyTransaction> Transactions { get; set; }
        public List<_EconomyTransaction> OpenTransactions { get; set; }

        public _EconomyTransactionLogInputs ToGraphQLInputs()
            => new _EconomyTransactionLogInputs(this);

        public _EconomyTransactionLog() { }
    }

    public class _EconomyTransactionLogInputs
    {
        public _EconomyTransactionLogInputs(_EconomyTransactionLog economyTransactionLog) { }
        public _EconomyTransactionLogInputs() { }
    }

    /// <summary>
    /// Maps the JSON key "economyTransactionLog" onto the typed log.
    /// </summary>
    public class EconomyTransactionLogResult
    {
        [JsonProperty(PropertyName = "economyTransactionLog")]
        public _EconomyTransactionLog EconomyTransactionLog { get; set; }
    }

    /// <summary>
    /// Paging container for logs; its paging members come from the generic Connection base.
    /// </summary>
    public class EconomyTransactionLogConnection : Connection<_EconomyTransactionLog> 
    {
        public EconomyTransactionLogConnection() { }
    }


    public class EconomyTransactionLogConnectionResult
    {
        [JsonProperty(PropertyName = "economyTransactionLogConnection")]
        public EconomyTransactionLogConnection EconomyTransactionLogConnection { get; set; }

        /// <summary>
        /// Alias for the connection, excluded from JSON so the object is not written twice.
        /// </summary>
        [JsonIgnore]
        public EconomyTransactionLogConnection Connection => EconomyTransactionLogConnection;
    }

    /// <summary>
    /// Groups a prior state, a list of posted log states with their page info, and the final log
    /// entity.
    /// </summary>
    public class EconomyTransactionLogLedgerSlice : GraphQLClientBase
    {
        public _PriorEconomyTransactionLogState Prior { get; set; }
        public List<_PostedEconomyTransactionLogState> Items { get; set; }
        public PageInfo<string> PageInfo { get; set; }
        public _EconomyTransactionLog Final { get; set; }
    }

    /// <summary>
    /// Has no JsonProperty attribute, so the response key is matched by the serializer's default
    /// name matching.
    /// </summary>
    public class EconomyTransactionLogLedgerSliceResult
    {
        public EconomyTransactionLogLedgerSlice EconomyTransactionLogLedgerSlice { get; set; }
    }
}
