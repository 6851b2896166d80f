using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{

    using Core.Standard;
    using System;
    using System.Collections.Generic;
    using System.Linq;
   

    /// <summary>
    /// Input form of a whole posting, gathering every kind of journal entry into one transaction
    /// for sending.
    /// </summary>
    public class _PostingInputs  {
       
        // This field provides the transaction with a unique member identifier
        public string? VoucherId { get; set; }

        // The journal set hash which identifies these exact entries
        public string? VoucherHash { get; set; }

        // A text field describing the nature of the transaction
        public string TxDesc { get; set; } = "";

        // Posting paragraphs link postings into logical groups
        public List<_PostingParagraphInputs>? Paragraphs { get; set; }

        // The denominated count and compensating split journal entries
        public List<_JournalEntryInputs>? JournalEntries { get; set; }

     
        // This field contains the journal entries one for each Commodity Asset Account in the transaction
        public List<_CommodityAssetJournalEntryInputs>? CommodityAssetJournalEntries { get; set; }

        // This field contains the journal entries one for each Discrete Account in the transaction
        public List<_DiscreteAssetJournalEntryInputs>? DiscreteAssetJournalEntries { get; set; }

        // This field contains the journal entries one for each Inventory Account in the transaction
        public List<_InventoryJournalEntryInputs>? InventoryJournalEntries { get; set; }

        // Posting timeout  
        public DateTime InvalidAfterTimeout { get; set; }


        public _PostingInputs(_Posting posting) {
            this.VoucherId = posting.VoucherId;
            this.VoucherHash = posting.VoucherHash;
            this.TxDesc = posting.TxDesc;
            // Paragraphs and the entry lists below stay null when the source is null.
            this.Paragraphs = posting.Paragraphs?.Select(x => x.ToGraphQLInputs()).ToList();
            // Each list is rebuilt from converted entries in the same order, and an empty source
            // list gives an empty list, not null.
            this.JournalEntries = posting.JournalEntries?.Select(x => x.ToGraphQLInputs()).ToList();
            this.CommodityAssetJournalEntries = posting.CommodityAssetJournalEntries?.Select(x => x.ToGraphQLInputs()).ToList();
            this.DiscreteAssetJournalEntries = posting.DiscreteAssetJournalEntries?.Select(x => x.ToGraphQLInputs()).ToList();
            this.InventoryJournalEntries = posting.InventoryJournalEntries?.Select(x => x.ToGraphQLInputs()).ToList();
            // The timeout is copied as is, with no change of time zone.
            this.InvalidAfterTimeout = posting.InvalidAfterTimeout;
        }

        public _PostingInputs() {}


    }

    /// <summary>
    /// Response wrapper keyed by "posting".
    /// </summary>
    public class PostingResult {

        [JsonProperty("posting")]
        public _Posting Posting { get; set; } = default!;

    }

    /// <summary>
    /// Paged result of postings using the shared connection shape.
    /// </summary>
    public class PostingConnection : Connection<CALDATO.Protocols.GraphQL.Client.Types.Journal._Posting> {}

    public class PostingConnectionResult {

        [JsonProperty("postingConnection")]
        public PostingConnection PostingConnection { get; set; } = default!;

        /// <summary>
        /// Shorter alias for the same connection; JsonIgnore keeps it out of serialized output so
        /// the data is not written twice.
        /// </summary>
        [JsonIgnore]
        public PostingConnection Connection => PostingConnection;

    }
}
