/*
 * Models a posting as read from the GraphQL server: voucher id and hash, transaction date and
 * text, descriptive paragraphs, and four kinds of lines for economy accounts, commodity assets,
 * discrete assets and inventory ledgers. It also carries processing state, including status,
 * initiation and update times, a timeout time and error text. It converts to _PostingInputs for
 * sending back.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using CALDATO.Core;
    using CALDATO.Core.Standard;
    using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

    public class _Posting : GraphQLEntityBase
    {
        /// <summary>
        /// Each line list selects the related object's id plus its key, code or instanceKey. errMsg
        /// and stackTrace are requested both on each line and on the posting as a whole.
        /// </summary>
        public const string GraphQLFields = @"{id postingId voucherId voucherHash txDate txDesc explicitEffectiveDate paragraphs{tag description} journalEntries{role economyAccountId economyAccount{id code} eSeq pInx entryType amounts{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency} txnAmt{value currency}} status errMsg stackTrace} commodityAssetJournalEntries{role commodityAssetId commodityAsset{id key} eSeq pInx adjustment count{value uom} status errMsg stackTrace} discreteAssetJournalEntries{role discreteAssetId discreteAsset{id instanceKey} eSeq pInx adjustment share status errMsg stackTrace} inventoryJournalEntries{role inventoryLedgerId inventoryLedger{id key} eSeq pInx adjustment count{value uom} status errMsg stackTrace} initiatedTime lastUpdateTime status invalidAfterTimeout errMsg stackTrace}";
        /// <summary>
        /// Adds the _context block, which PostingDate falls back on.
        /// </summary>
        public const string GraphQLFieldsWithContext = @"{id postingId voucherId voucherHash txDate txDesc explicitEffectiveDate paragraphs{tag description} journalEntries{role economyAccountId economyAccount{id code} eSeq pInx entryType amounts{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency} txnAmt{value currency}} status errMsg stackTrace} commodityAssetJournalEntries{role commodityAssetId commodityAsset{id key} eSeq pInx adjustment count{value uom} status errMsg stackTrace} discreteAssetJournalEntries{role discreteAssetId discreteAsset{id instanceKey} eSeq pInx adjustment share status errMsg stackTrace} inventoryJournalEntries{role inventoryLedgerId inventoryLedger{id key} eSeq pInx adjustment count{value uom} status errMsg stackTrace} initiatedTime lastUpdateTime status invalidAfterTimeout errMsg stackTrace _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        /// <summary>
        /// Uses ExplicitEffectiveDate when it is set. Otherwise it reads _Context.Effective.Value,
        /// so the context must have been loaded, as GraphQLFieldsWithContext requests.
        /// </summary>
        public DateTime PostingDate => ExplicitEffectiveDate ?? _Context.Effective.Value;

        public string VoucherId { get; set; }
        public string VoucherHash { get; set; }
        public DateTime TxDate { get; set; }
        public string TxDesc { get; set; }
        public DateTime? ExplicitEffectiveDate { get; set; }
        public List<_PostingParagraph> Paragraphs { get; set; }
        public List<_JournalEntry> JournalEntries { get; set; }
        public List<_CommodityAssetJournalEntry> CommodityAssetJournalEntries { get; set; }
        public List<_DiscreteAssetJournalEntry> DiscreteAssetJournalEntries { get; set; }
        public List<_InventoryJournalEntry> InventoryJournalEntries { get; set; }
        public DateTime InitiatedTime { get; set; }
        public DateTime LastUpdateTime { get; set; }
        public PostingEvents Status { get; set; }
        public DateTime InvalidAfterTimeout { get; set; }
        public string ErrMsg { get; set; }
        public string StackTrace { get; set; }

        /// <summary>
        /// Conversion is done by the _PostingInputs constructor.
        /// </summary>
        public _PostingInputs ToGraphQLInputs()
            => new _PostingInputs(this);

    }
}
