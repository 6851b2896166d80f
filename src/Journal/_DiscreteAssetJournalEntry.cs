using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{    

    /// <summary>
    /// Read-side discrete asset journal entry; Status, ErrMsg and StackTrace are results reported
    /// by the service and are not carried into the input form.
    /// </summary>
    public class _DiscreteAssetJournalEntry : CALDATO.Core.Standard.GraphQLClientBase {

        // Participant identifier
        public string Role { get; set; } = "";

        // Discrete asset identifier
        public string DiscreteAssetId { get; set; } = "";

        // Discrete asset
        public _DiscreteAsset? DiscreteAsset { get; set; }

        // Entry sequence and identifier
        public long ESeq { get; set; }

        // Posting sequence increment and identifier
        public long PInx { get; set; }

        // Direction of the entry
        public IncDec Adjustment { get; set; } 

        // Whether the count has been subdivided by some factor
        public decimal Share { get; set; } = 1.0M;

        // The status of the participant
        public ParticipantStatus Status { get; set; }

        // Describes the error if the Status is Error
        public string? ErrMsg { get; set; }

        // The participant exception stack trace if the Status is Error
        public string? StackTrace { get; set; }

        /// <summary>
        /// Creates a fresh input copy; later edits to this entry do not change an input already
        /// built.
        /// </summary>
        public _DiscreteAssetJournalEntryInputs ToGraphQLInputs() => new _DiscreteAssetJournalEntryInputs(this);

    }

}
