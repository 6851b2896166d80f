/*
 * Models a posting draft on the client and its outbound input form. _DraftPosting holds the
 * voucher, transaction date, description and five lists of lines. Its ToGraphQLInputs hands it to
 * the _DraftPostingInputs constructor, which copies the scalar fields and maps each list item
 * through that item's own ToGraphQLInputs. DraftPostingResult wraps a _DraftPosting under the JSON
 * key "draftPosting" for reading a response.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

    public class _DraftPosting : CALDATO.Core.Standard.GraphQLClientBase
    {
        public string VoucherId { get; set; }
        public string VoucherHash { get; set; }
        public DateTime TxDate { get; set; }
        public string TxDesc { get; set; }
        public List<_PostingParagraph> Paragraphs { get; set; }
        public List<_JournalEntry> JournalEntries { get; set; }

        public List<_CommodityAssetJournalEntry> CommodityAssetJournalEntries { get; set; }

        public List<_DiscreteAssetJournalEntry> DiscreteAssetJournalEntries { get; set; }
        public List<_InventoryJournalEntry> InventoryJournalEntries { get; set; }

        public _DraftPostingInputs ToGraphQLInputs()
            => new _DraftPostingInputs(this);
    }

    /// <summary>
    /// Representation of draft posting input sent to server when creating a posting.
    /// </summary>
    public class _DraftPostingInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        public string VoucherId { get; set; }
        public string VoucherHash { get; set; }
        public DateTime TxDate { get; set; }
        public string TxDesc { get; set; }
        public List<_PostingParagraphInputs> Paragraphs { get; set; }
        public List<_JournalEntryInputs> JournalEntries { get; set; }

        public List<_CommodityAssetJournalEntryInputs> CommodityAssetJournalEntries { get; set; }

        public List<_DiscreteAssetJournalEntryInputs> DiscreteAssetJournalEntries { get; set; }
        public List<_InventoryJournalEntryInputs> InventoryJournalEntries { get; set; }

        /// <summary>
        /// Scalars are copied directly and each list is converted element by element. A null list
        /// stays null because of the ?. operator and does not become an empty list. A null element
        /// inside a list throws when its ToGraphQLInputs is called, and so does a null
        /// draftPosting.
        /// </summary>
        public _DraftPostingInputs(_DraftPosting draftPosting)
        {
            VoucherId = draftPosting.VoucherId;
            VoucherHash = draftPosting.VoucherHash;
            TxDate = draftPosting.TxDate;
            TxDesc = draftPosting.TxDesc;
            Paragraphs = draftPosting.Paragraphs?.Select(x => x.ToGraphQLInputs()).ToList();
            JournalEntries = draftPosting.JournalEntries?.Select(x => x.ToGraphQLInputs()).ToList();
            CommodityAssetJournalEntries = draftPosting.CommodityAssetJournalEntries?.Select(x => x.ToGraphQLInputs()).ToList();
            DiscreteAssetJournalEntries = draftPosting.DiscreteAssetJournalEntries?.Select(x => x.ToGraphQLInputs()).ToList();
            InventoryJournalEntries = draftPosting.InventoryJournalEntries?.Select(x => x.ToGraphQLInputs()).ToList();
        }

        /// <summary>
        /// Parameterless constructor so an instance can be created empty and filled through its
        /// properties.
        /// </summary>
        public _DraftPostingInputs() { }
    }


    public class DraftPostingResult
    {
        [JsonProperty(PropertyName = "draftPosting")]
        public _DraftPosting DraftPosting { get; set; }
    }
}
