/*
 * Builds the input form of a commodity asset journal entry from a _CommodityAssetJournalEntry,
 * copying its scalar fields and converting its nested count into _CountInputs, and defines a
 * result wrapper for the commodityAssetJournalEntry response field.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{

public class _CommodityAssetJournalEntryInputs : CALDATO.Core.Standard.GraphQLClientBase {

    
    // Participant identifier
    public string Role { get; set; }
    // Commodity asset identifier
    public string CommodityAssetId { get; set; }
    // Entry sequence and identifier
    public long ESeq { get; set; }

    // Posting sequence increment and identifier
    public long PInx { get; set; }

    // Direction of the entry
    public IncDec Adjustment { get; set; }

    // Count of commodity asstes
    public _CountInputs Count { get; set; }



    public _CommodityAssetJournalEntryInputs(_CommodityAssetJournalEntry commodityAssetJournalEntry) {

        this.Role = commodityAssetJournalEntry.Role;
        this.CommodityAssetId = commodityAssetJournalEntry.CommodityAssetId;
        this.ESeq = commodityAssetJournalEntry.ESeq;
        this.PInx = commodityAssetJournalEntry.PInx;
        this.Adjustment = commodityAssetJournalEntry.Adjustment;

        // Count is converted through its own ToGraphQLInputs rather than assigned directly, so the
        // nested value goes out in input form.
        this.Count = commodityAssetJournalEntry.Count.ToGraphQLInputs();

    }

    /// <summary>
    /// The parameterless constructor leaves Role, CommodityAssetId and Count null, since none of
    /// them has an initializer.
    /// </summary>
    public _CommodityAssetJournalEntryInputs() {}


}

public class CommodityAssetJournalEntryResult {

    [JsonProperty("commodityAssetJournalEntry")]
    public _CommodityAssetJournalEntry CommodityAssetJournalEntry { get; set; } = default!;

}
}
