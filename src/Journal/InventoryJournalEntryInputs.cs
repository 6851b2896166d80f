/*
 * Builds the input form of an inventory journal entry from an _InventoryJournalEntry, copying
 * identifiers, sequence numbers and direction, and converting the nested _InvCount into
 * _InvCountInputs; it also defines a result wrapper for the inventoryJournalEntry response field.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{   

public class _InventoryJournalEntryInputs : CALDATO.Core.Standard.GraphQLClientBase {

    
    // Participant identifier
    public string Role { get; set; } = "";

    // Inventory identifier
    public string InventoryLedgerId { get; set; } = "";

    // Entry sequence and identifier
    public long ESeq { get; set; }

    // Posting sequence increment and identifier
    public long PInx { get; set; }

    // Direction of the entry
    public IncDec Adjustment { get; set; }

    // Count of items and compensating payments
    public _InvCountInputs Count { get; set; } = new _InvCountInputs();



    public _InventoryJournalEntryInputs(_InventoryJournalEntry inventoryJournalEntry) {

        this.Role = inventoryJournalEntry.Role;
        this.InventoryLedgerId = inventoryJournalEntry.InventoryLedgerId;
        this.ESeq = inventoryJournalEntry.ESeq;
        this.PInx = inventoryJournalEntry.PInx;
        this.Adjustment = inventoryJournalEntry.Adjustment;

        // The count goes through its own ToGraphQLInputs, replacing the default _InvCountInputs
        // that the property initializer created.
        this.Count = inventoryJournalEntry.Count.ToGraphQLInputs();

    }

    /// <summary>
    /// A parameterless instance starts with empty strings and a fresh _InvCountInputs, so Count is
    /// not null until something sets it otherwise.
    /// </summary>
    public _InventoryJournalEntryInputs() {}


}

public class InventoryJournalEntryResult {

    [JsonProperty("inventoryJournalEntry")]
    public _InventoryJournalEntry InventoryJournalEntry { get; set; } = default!;

}
}
