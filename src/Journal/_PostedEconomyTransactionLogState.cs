/*
 * Represents one posted state of an economy transaction log as an _EconomyTransaction extended
 * with a list of open transactions, and wraps it under the JSON key
 * "postedEconomyTransactionLogState".
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class _PostedEconomyTransactionLogState : _EconomyTransaction
    {
        public List<_EconomyTransaction> OpenTransactions { get; set; }

        public _PostedEconomyTransactionLogState() { }
    }

    public class PostedEconomyTransactionLogStateResult
    {
        [JsonProperty(PropertyName = "postedEconomyTransactionLogState")]
        public _PostedEconomyTransactionLogState PostedEconomyTransactionLogState { get; set; }
    }
}
