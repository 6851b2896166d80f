/*
 * Holds one commodity asset line of a posting as returned by the server, including per-line status
 * and error text, and turns it into the input type sent back when a posting is created.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;

    public class _CommodityAssetJournalEntry : CALDATO.Core.Standard.GraphQLClientBase
    {
        public string Role { get; set; }
        public string CommodityAssetId { get; set; }
        public _CommodityAsset CommodityAsset { get; set; }
        public long ESeq { get; set; }
        public long PInx { get; set; }
        public IncDec Adjustment { get; set; }
        public _Count Count { get; set; }
        public ParticipantStatus Status { get; set; }
        public string ErrMsg { get; set; }
        public string StackTrace { get; set; }

        /// <summary>
        /// Delegates to the _CommodityAssetJournalEntryInputs constructor, which decides which of
        /// these fields are carried over.
        /// </summary>
        public _CommodityAssetJournalEntryInputs ToGraphQLInputs()
            => new _CommodityAssetJournalEntryInputs(this);
    }
}
