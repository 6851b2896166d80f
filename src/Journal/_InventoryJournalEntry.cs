using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{   

/// <summary>
/// Read-side inventory journal entry; Count starts as an empty count so it is never null after
/// construction.
/// </summary>
public class _InventoryJournalEntry : CALDATO.Core.Standard.GraphQLClientBase {

        // Participant identifier
        public string Role { get; set; } = "";

        // Inventory identifier
        public string InventoryLedgerId { get; set; } = "";

        // Inventory
        public _InventoryLedger? InventoryLedger { get; set; }

        // Entry sequence and identifier
        public long ESeq { get; set; }

        // Posting sequence increment and identifier
        public long PInx { get; set; }

        // Direction of the entry
        public IncDec Adjustment { get; set; } 

        // Count of items and compensating payments
        public _InvCount Count { get; set; } = new _InvCount();

        // The status of the participant
        public ParticipantStatus Status { get; set; }

        // Describes the error if the Status is Error
        public string? ErrMsg { get; set; }

        // The participant exception stack trace if the Status is Error
        public string? StackTrace { get; set; }

        /// <summary>
        /// Builds the input form, which converts Count as well.
        /// </summary>
        public _InventoryJournalEntryInputs ToGraphQLInputs() => new _InventoryJournalEntryInputs(this);

    }

}
