/*
 * Models one journal line of a posting: role, account, ESeq and PInx, DebitCredit entry type,
 * amounts, and per-line status and error text. It also declares the input form sent when a posting
 * is created and a wrapper for reading a single line.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;


    public class _JournalEntry : CALDATO.Core.Standard.GraphQLClientBase
    {
        public string Role { get; set; }
        public string EconomyAccountId { get; set; }
        /// <summary>
        /// Related account object returned with the line; only EconomyAccountId travels in the
        /// input form.
        /// </summary>
        public _Account EconomyAccount { get; set; }
        public long ESeq { get; set; }
        public long PInx { get; set; }
        public DebitCredit EntryType { get; set; }
        public _JournalAmounts Amounts { get; set; }
        public ParticipantStatus Status { get; set; }
        public string ErrMsg { get; set; }
        public string StackTrace { get; set; }

        public _JournalEntryInputs ToGraphQLInputs()
            => new _JournalEntryInputs(this);
    }

    /// <summary>
    /// Representation of journaEntry input sent to server when creating a posting.
    /// </summary>
    public class _JournalEntryInputs: CALDATO.Core.Standard.GraphQLClientBase
    {
        public string Role { get; set; }
        public string EconomyAccountId { get; set; }
        public long ESeq { get; set; }
        public long PInx { get; set; }
        public DebitCredit EntryType { get; set; }
        public _JournalAmountsInputs Amounts { get; set; }

        /// <summary>
        /// Copies role, account id, ESeq, PInx and entry type, and converts Amounts through its own
        /// ToGraphQLInputs, so a null Amounts throws. Status, ErrMsg, StackTrace and the
        /// EconomyAccount object are left out.
        /// </summary>
        public _JournalEntryInputs(_JournalEntry journalEntry) {
            Role = journalEntry.Role;
            EconomyAccountId = journalEntry.EconomyAccountId;
            ESeq = journalEntry.ESeq;
            PInx = journalEntry.PInx;
            EntryType = journalEntry.EntryType;
            Amounts = journalEntry.Amounts.ToGraphQLInputs();
        }

        public _JournalEntryInputs() { }
    }

    /// <summary>
    /// Maps the JSON key "journalEntry" onto the typed line.
    /// </summary>
    public class JournalEntryResult
    {
        [JsonProperty(PropertyName = "journalEntry")]
        public _JournalEntry JournalEntry { get; set; }
    }
}
