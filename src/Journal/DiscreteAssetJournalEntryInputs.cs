using Newtonsoft.Json;


namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{  

/// <summary>
/// Input form of a discrete asset journal entry; it holds only the identifying and posting fields,
/// never the nested asset or the status fields.
/// </summary>
public class _DiscreteAssetJournalEntryInputs : CALDATO.Core.Standard.GraphQLClientBase {

    
    // Participant identifier
    public string Role { get; set; } = "";

    // Discrete asset identifier
    public string DiscreteAssetId { get; set; } = "";

    // Entry sequence and identifier
    public long ESeq { get; set; }

    // Posting sequence increment and identifier
    public long PInx { get; set; }

    // Direction of the entry
    public IncDec Adjustment { get; set; }

    // Whether the count has been subdivided by some factor
    public decimal Share { get; set; } = 1.0M;


    public _DiscreteAssetJournalEntryInputs(_DiscreteAssetJournalEntry discreteAssetJournalEntry) {

        this.Role = discreteAssetJournalEntry.Role;
        this.DiscreteAssetId = discreteAssetJournalEntry.DiscreteAssetId;
        this.ESeq = discreteAssetJournalEntry.ESeq;
        this.PInx = discreteAssetJournalEntry.PInx;
        this.Adjustment = discreteAssetJournalEntry.Adjustment;
        // Share defaults to 1.0 on both sides, so an entry that was never subdivided is sent with
        // a factor of one, not zero.
        this.Share = discreteAssetJournalEntry.Share;

    }

    public _DiscreteAssetJournalEntryInputs() {}


}

/// <summary>
/// Response wrapper; the entry is read from the "discreteAssetJournalEntry" key.
/// </summary>
public class DiscreteAssetJournalEntryResult {

    [JsonProperty("discreteAssetJournalEntry")]
    public _DiscreteAssetJournalEntry DiscreteAssetJournalEntry { get; set; } = default!;

}
}
