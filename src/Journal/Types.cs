/*
 * Client-side data shapes for a journal GraphQL API: entity classes describing assets, charts of
 * accounts, ledger postings and economy transactions, each paired with an Inputs class for sending
 * data back. Responses are deserialized by Newtonsoft into a *Result wrapper whose JsonProperty
 * name matches the top-level response key, and that wrapper holds the entity or a Connection page
 * of entities. To write, a caller uses entity.ToGraphQLInputs(), which copies only the fields the
 * Inputs class declares; nested related objects are reduced to their ids. The posting classes keep
 * a raw Controls string and a parsed ControlsCollection in step through two shared backing fields.
 * The ledger slice classes bundle the state before a page, the per-posting states in the page,
 * paging info and the final state.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    /// <summary>
    /// Asset definition. Related partition and parent are exposed both as ids or keys and as nested
    /// objects, and the nested objects hold only what the selection string asks for.
    /// </summary>
    public class _AssetDef : GraphQLEntityBase
    {
        /// <summary>
        /// Selection set for this entity. Nested partition{id key} and parent{id key} mean
        /// Partition and Parent come back with only Id and Key filled, not as full records.
        /// </summary>
        public new const string GraphQLFields = "{id assetDefId partitionId partition{id key} assetNature key name externalKey accountCode class type description parentKey parentId parent{id key} uom}";
        /// <summary>
        /// Same selection as GraphQLFields plus the _context subfield, so the two strings must be
        /// edited together when a field is added.
        /// </summary>
        public new const string GraphQLFieldsWithContext = "{id assetDefId partitionId partition{id key} assetNature key name externalKey accountCode class type description parentKey parentId parent{id key} uom _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        public string PartitionId { get; set; }
        public EventStore._Partition Partition { get; set; }
        public AssetNature AssetNature { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string ExternalKey { get; set; }
        public string AccountCode { get; set; }
        public string Class { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public string ParentKey { get; set; }
        public string ParentId { get; set; }
        /// <summary>
        /// Self-referencing parent; per the selection it carries only id and key, so walking
        /// further up the chain needs another query by ParentId or ParentKey.
        /// </summary>
        public _AssetDef Parent { get; set; }
        public string UOM { get; set; }
        /// <summary>
        /// Builds the write shape by copying scalar fields; Id, Partition and Parent objects are
        /// not carried over, only PartitionId, ParentKey and ParentId.
        /// </summary>
        public _AssetDefInputs ToGraphQLInputs() => new _AssetDefInputs(this);
    }
    /// <summary>
    /// Write shape for an asset definition: the same scalars as _AssetDef minus the id and nested
    /// objects.
    /// </summary>
    public class _AssetDefInputs
    {
        public string PartitionId { get; set; }
        public AssetNature AssetNature { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string ExternalKey { get; set; }
        public string AccountCode { get; set; }
        public string Class { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public string ParentKey { get; set; }
        public string ParentId { get; set; }
        public string UOM { get; set; }
        /// <summary>
        /// Field-by-field copy; a null assetDef throws NullReferenceException on the first read. A
        /// property added to both classes must also be added here, or it is silently not sent.
        /// </summary>
        public _AssetDefInputs(_AssetDef assetDef)
        {
            this.PartitionId = assetDef.PartitionId;
            this.AssetNature = assetDef.AssetNature;
            this.Key = assetDef.Key;
            this.Name = assetDef.Name;
            this.ExternalKey = assetDef.ExternalKey;
            this.AccountCode = assetDef.AccountCode;
            this.Class = assetDef.Class;
            this.Type = assetDef.Type;
            this.Description = assetDef.Description;
            this.ParentKey = assetDef.ParentKey;
            this.ParentId = assetDef.ParentId;
            this.UOM = assetDef.UOM;
        }
        /// <summary>
        /// Parameterless form so an instance can be built empty and filled property by property, or
        /// created by a serializer.
        /// </summary>
        public _AssetDefInputs() { }
    }
    /// <summary>
    /// Wraps the response object whose top-level key is "assetDef"; the JsonProperty name must
    /// match that key exactly or AssetDef stays null.
    /// </summary>
    public class AssetDefResult
    {
        [JsonProperty("assetDef")]
        public _AssetDef AssetDef { get; set; }
    }
    /// <summary>
    /// Named subclass so the connection has a concrete non-generic type to deserialize into.
    /// </summary>
    public class AssetDefConnection : Connection<_AssetDef> { }
    public class AssetDefConnectionResult
    {
        [JsonProperty("assetDefConnection")]
        public AssetDefConnection AssetDefConnection { get; set; }
        /// <summary>
        /// JsonIgnore keeps this alias out of serialized output so the page is not written twice.
        /// The alias gives every connection result the same Connection accessor.
        /// </summary>
        [JsonIgnore]
        public AssetDefConnection Connection { get { return AssetDefConnection; } }
    }
    /// <summary>
    /// Chart of accounts entity within a partition, identified by Key.
    /// </summary>
    public class _ChartOfAccounts : GraphQLEntityBase
    {
        /// <summary>
        /// Partition is requested as partition{id key}, so only those two fields are filled on the
        /// nested object.
        /// </summary>
        public new const string GraphQLFields = "{id chartOfAccountsId partitionId partition{id key} key description}";
        public new const string GraphQLFieldsWithContext = "{id chartOfAccountsId partitionId partition{id key} key description _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
        public string PartitionId { get; set; }
        public EventStore._Partition Partition { get; set; }
        public string Key { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Copies PartitionId, Key and Description; the nested Partition object and Id are not
        /// sent.
        /// </summary>
        public _ChartOfAccountsInputs ToGraphQLInputs() => new _ChartOfAccountsInputs(this);
    }
    public class _ChartOfAccountsInputs
    {
        public string PartitionId { get; set; }
        public string Key { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A null chartOfAccounts throws NullReferenceException.
        /// </summary>
        public _ChartOfAccountsInputs(_ChartOfAccounts chartOfAccounts)
        {
            this.PartitionId = chartOfAccounts.PartitionId;
            this.Key = chartOfAccounts.Key;
            this.Description = chartOfAccounts.Description;
        }
        public _ChartOfAccountsInputs() { }
    }
    /// <summary>
    /// Maps the "chartOfAccounts" response key onto the entity.
    /// </summary>
    public class ChartOfAccountsResult
    {
        [JsonProperty("chartOfAccounts")]
        public _ChartOfAccounts ChartOfAccounts { get; set; }
    }
    public class ChartOfAccountsConnection : Connection<_ChartOfAccounts> { }
    /// <summary>
    /// Page of charts of accounts under the "chartOfAccountsConnection" key, with the shared
    /// Connection alias.
    /// </summary>
    public class ChartOfAccountsConnectionResult
    {
        [JsonProperty("chartOfAccountsConnection")]
        public ChartOfAccountsConnection ChartOfAccountsConnection { get; set; }
        [JsonIgnore]
        public ChartOfAccountsConnection Connection { get { return ChartOfAccountsConnection; } }
    }
    /// <summary>
    /// A quantity with its unit of measure, used for commodity balances, pending amounts and ledger
    /// entry counts.
    /// </summary>
    public class _Count : GraphQLClientBase
    {
        public decimal Value { get; set; }
        public string UOM { get; set; }
        public _CountInputs ToGraphQLInputs() => new _CountInputs(this);
        /// <summary>
        /// Delegates with a null format, which takes the default branch.
        /// </summary>
        public override string ToString() => this.ToString(null);

        /// <summary>
        /// Formats Value with thousands separators and two decimals followed by UOM, using the
        /// current culture. For example Value 1234.5 and UOM "kg" give "1,234.50 kg" under an
        /// English culture. "ZeroNull" returns null when Value is exactly 0, so 0.00 yields null
        /// but 0.001 yields "0.00 kg". The comparison is case-sensitive, and any other format
        /// string falls back to the default text.
        /// </summary>
        public string ToString(string format)
        {
            if (format == null)                             // Default case
                return $"{Value:#,##0.00} {UOM}";
            else if (format.Equals("ZeroNull"))             // Zero Null
                return Value == 0 ? null : $"{Value:#,##0.00} {UOM}";
            else
                return $"{Value:#,##0.00} {UOM}";           // Default Case
        }

        /// <summary>
        /// Display form that yields null instead of "0.00 UOM" for a zero quantity, so a caller can
        /// show a blank.
        /// </summary>
        public string WebDefault() => this.ToString("ZeroNull");
    }
    /// <summary>
    /// Write shape for a quantity: the same two fields, copied one to one.
    /// </summary>
    public class _CountInputs : GraphQLClientBase
    {
        public decimal Value { get; set; }
        public string UOM { get; set; }
        /// <summary>
        /// A null count throws NullReferenceException; callers that build other Inputs from a
        /// _Count inherit that rule.
        /// </summary>
        public _CountInputs(_Count count)
        {
            this.Value = count.Value;
            this.UOM = count.UOM;
        }
        public _CountInputs() { }
    }
    public class CountResult
    {
        [JsonProperty("count")]
        public _Count Count { get; set; }
    }
    /// <summary>
    /// One posting against a commodity asset: its status, ledger entries, effective date and
    /// timestamps, plus a controls string that is also exposed in parsed form.
    /// </summary>
    public class _CommodityAssetPosting : GraphQLClientBase
    {
        /// <summary>
        /// Raw controls text; changed only through the two properties below so it stays in step
        /// with _controlsObj.
        /// </summary>
        private string _controls;
        public string PostingId { get; set; }
        public _Posting Posting { get; set; }
        public EntryStatus Status { get; set; }
        public List<_CommodityAssetLedgerEntry> Entries { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime InitiationTimestamp { get; set; }
        /// <summary>
        /// Null while the posting has not completed.
        /// </summary>
        public DateTime? CompletionTimestamp { get; set; }
        /// <summary>
        /// Only PostingId is sent back; status, entries, dates and controls are not part of the
        /// write shape.
        /// </summary>
        public _CommodityAssetPostingInputs ToGraphQLInputs() => new _CommodityAssetPostingInputs(this);
        public string Controls
        {
            get { return _controls; }
            set
            {
                // Drops a two-character prefix when the second character is a colon, e.g. "V:abc"
                // becomes "abc". Null, empty and one-character values pass through unchanged.
                if (value != null && value.Length >= 2 && value[1] == ':') value = value.Substring(2);
                _controls = value;
                // Re-parses on every set so ControlsObj always reflects the stored text; null is
                // passed to the parser as an empty string.
                _controlsObj = new ControlsCollection(ControlsType.Voucher, value ?? "");
            }
        }
        public ControlsCollection ControlsObj
        {
            // Parses lazily and caches when the object was never set, for example when the
            // response carried no controls field and the setter never ran.
            get { return _controlsObj ?? (_controlsObj = new ControlsCollection(ControlsType.Voucher, Controls ?? "")); }
            set
            {
                _controlsObj = value;
                // Writing the parsed form re-serializes it into the raw text. A null value throws
                // NullReferenceException here, after _controlsObj has already been set to null.
                _controls = _controlsObj.ToString();
            }
        }
        /// <summary>
        /// Starts null; filled by either setter or by the first ControlsObj read.
        /// </summary>
        private ControlsCollection _controlsObj = null;

    }
    public class _CommodityAssetPostingInputs : GraphQLClientBase
    {
        public string PostingId { get; set; }
        public _CommodityAssetPostingInputs(_CommodityAssetPosting commodityAssetPosting)
        {
            this.PostingId = commodityAssetPosting.PostingId;
        }
        public _CommodityAssetPostingInputs() { }
    }
    public class CommodityAssetPostingResult
    {
        [JsonProperty("commodityAssetPosting")]
        public _CommodityAssetPosting CommodityAssetPosting { get; set; }
    }
    /// <summary>
    /// One line of a commodity posting: a sequence number, whether it increases or decreases the
    /// asset, the quantity moved and a description.
    /// </summary>
    public class _CommodityAssetLedgerEntry : GraphQLClientBase
    {
        public long ESeq { get; set; }
        public IncDec Adjustment { get; set; }
        public _Count Count { get; set; }
        public string Description { get; set; }
        public _CommodityAssetLedgerEntryInputs ToGraphQLInputs() => new _CommodityAssetLedgerEntryInputs(this);
    }
    public class _CommodityAssetLedgerEntryInputs : GraphQLClientBase
    {
        public long ESeq { get; set; }
        public IncDec Adjustment { get; set; }
        public _CountInputs Count { get; set; }
        public string Description { get; set; }
        public _CommodityAssetLedgerEntryInputs(_CommodityAssetLedgerEntry commodityAssetLedgerEntry)
        {
            this.ESeq = commodityAssetLedgerEntry.ESeq;
            this.Adjustment = commodityAssetLedgerEntry.Adjustment;
            // Converts the nested quantity to its write shape; a null Count throws
            // NullReferenceException.
            this.Count = commodityAssetLedgerEntry.Count.ToGraphQLInputs();
            this.Description = commodityAssetLedgerEntry.Description;
        }
        public _CommodityAssetLedgerEntryInputs() { }
    }
    /// <summary>
    /// Maps the "commodityAssetLedgerEntry" response key.
    /// </summary>
    public class CommodityAssetLedgerEntryResult
    {
        [JsonProperty("commodityAssetLedgerEntry")]
        public _CommodityAssetLedgerEntry CommodityAssetLedgerEntry { get; set; }
    }
    /// <summary>
    /// Commodity asset state before a ledger page: balance, amounts still pending and postings not
    /// yet completed.
    /// </summary>
    public class _PriorCommodityAssetState : GraphQLClientBase
    {
        public _Count Balance { get; set; }
        public _Count PendingIncreases { get; set; }
        public _Count PendingDecreases { get; set; }
        public List<_CommodityAssetPosting> OpenTransactions { get; set; }
    }
    public class PriorCommodityAssetStateResult
    {
        [JsonProperty("priorCommodityAssetState")]
        public _PriorCommodityAssetState PriorCommodityAssetState { get; set; }
    }
    /// <summary>
    /// Subclass of the posting itself, so each item carries the posting's own fields plus the asset
    /// state right after it.
    /// </summary>
    public class _PostedCommodityAssetState : _CommodityAssetPosting
    {
        public _Count Balance { get; set; }
        public _Count PendingIncreases { get; set; }
        public _Count PendingDecreases { get; set; }
        /// <summary>
        /// Postings still open at this point, separate from the posting fields inherited from the
        /// base class.
        /// </summary>
        public List<_CommodityAssetPosting> OpenTransactions { get; set; }
    }
    public class PostedCommodityAssetStateResult
    {
        [JsonProperty("postedCommodityAssetState")]
        public _PostedCommodityAssetState PostedCommodityAssetState { get; set; }
    }
    /// <summary>
    /// Flattened balance row that joins the asset definition's descriptive fields with the holding
    /// entity and current quantity.
    /// </summary>
    public class _CommodityAssetBalance : GraphQLClientBase
    {
        public string CommodityAssetId { get; set; }
        public string AssetKey { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public AssetNature AssetNature { get; set; }
        public string Class { get; set; }
        public string Type { get; set; }
        public _Count Balance { get; set; }
        /// <summary>
        /// Unit held separately from Balance.UOM; both come straight from the response, and nothing
        /// here checks that they agree.
        /// </summary>
        public string UOM { get; set; }
        public string ParentKey { get; set; }
        public string AccountingEntityId { get; set; }
         public _AccountingEntity AccountingEntity { get; set; }
    }
    public class CommodityAssetBalanceResult
    {
        [JsonProperty("commodityAssetBalance")]
        public _CommodityAssetBalance CommodityAssetBalance { get; set; }
    }
    /// <summary>
    /// A commodity asset held by an accounting entity under an asset definition and account, with
    /// its balance and posting history.
    /// </summary>
    public class _CommodityAsset : GraphQLEntityBase
    {
        /// <summary>
        /// Postings are requested with posting{id } and without a controls field, so Posting holds
        /// only Id and ControlsObj parses an empty string. Quantities are requested as {value uom},
        /// matching _Count.
        /// </summary>
        public new const string GraphQLFields = "{id commodityAssetId accountingEntityId accountingEntity{id key} assetDefId assetDef{id key} accountId account{id code} key createDate balance{value uom} transactions{postingId posting{id } status entries{eSeq adjustment count{value uom} description} effectiveDate initiationTimestamp completionTimestamp} pendingIncreases{value uom} pendingDecreases{value uom} openTransactions{postingId posting{id } status entries{eSeq adjustment count{value uom} description} effectiveDate initiationTimestamp completionTimestamp}}";
        public new const string GraphQLFieldsWithContext = "{id commodityAssetId accountingEntityId accountingEntity{id key} assetDefId assetDef{id key} accountId account{id code} key createDate balance{value uom} transactions{postingId posting{id } status entries{eSeq adjustment count{value uom} description} effectiveDate initiationTimestamp completionTimestamp} pendingIncreases{value uom} pendingDecreases{value uom} openTransactions{postingId posting{id } status entries{eSeq adjustment count{value uom} description} effectiveDate initiationTimestamp completionTimestamp} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
        public string AccountingEntityId { get; set; }
        public _AccountingEntity AccountingEntity { get; set; }
        public string AssetDefId { get; set; }
        public _AssetDef AssetDef { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// Filled only with id and code per the selection.
        /// </summary>
        public _Account Account { get; set; }
        public string Key { get; set; }
        public DateTime CreateDate { get; set; }
        public _Count Balance { get; set; }
        /// <summary>
        /// Full posting history as requested; OpenTransactions lists only the postings not yet
        /// completed.
        /// </summary>
        public List<_CommodityAssetPosting> Transactions { get; set; }
        public _Count PendingIncreases { get; set; }
        public _Count PendingDecreases { get; set; }
        public List<_CommodityAssetPosting> OpenTransactions { get; set; }
        /// <summary>
        /// Write shape carries the ids, Key and Balance; transactions and pending amounts are not
        /// sent.
        /// </summary>
        public _CommodityAssetInputs ToGraphQLInputs() => new _CommodityAssetInputs(this);
    }
    public class _CommodityAssetInputs
    {
        public string AccountingEntityId { get; set; }
        public string AssetDefId { get; set; }
        public string AccountId { get; set; }
        public string Key { get; set; }
        public _CountInputs Balance { get; set; }
        /// <summary>
        /// The ids and Key are copied as-is. Balance is converted through _Count, so a null
        /// commodityAsset.Balance throws NullReferenceException.
        /// </summary>
        public _CommodityAssetInputs(_CommodityAsset commodityAsset)
        {
            this.AccountingEntityId = commodityAsset.AccountingEntityId;
            this.AssetDefId = commodityAsset.AssetDefId;
            this.AccountId = commodityAsset.AccountId;
            this.Key = commodityAsset.Key;
            this.Balance = commodityAsset.Balance.ToGraphQLInputs();
        }
        public _CommodityAssetInputs() { }
    }
    /// <summary>
    /// Maps the "commodityAsset" response key.
    /// </summary>
    public class CommodityAssetResult
    {
        [JsonProperty("commodityAsset")]
        public _CommodityAsset CommodityAsset { get; set; }
    }
    public class CommodityAssetConnection : Connection<_CommodityAsset> { }
    /// <summary>
    /// Page of commodity assets under the "commodityAssetConnection" key, with the shared
    /// Connection alias.
    /// </summary>
    public class CommodityAssetConnectionResult
    {
        [JsonProperty("commodityAssetConnection")]
        public CommodityAssetConnection CommodityAssetConnection { get; set; }
        [JsonIgnore]
        public CommodityAssetConnection Connection { get { return CommodityAssetConnection; } }
    }
    /// <summary>
    /// One page of a commodity asset's ledger: Prior is the state before the first item and Items
    /// are the posting states in order. PageInfo uses string cursors, and Final is the asset after
    /// the slice.
    /// </summary>
    public class CommodityAssetLedgerSlice : GraphQLClientBase
    {
        public _PriorCommodityAssetState Prior { get; set; }
        public List<_PostedCommodityAssetState> Items { get; set; }
        public PageInfo<string> PageInfo { get; set; }
        public _CommodityAsset Final { get; set; }
    }
    /// <summary>
    /// No JsonProperty here, so the "commodityAssetLedgerSlice" key is matched by Newtonsoft's
    /// default case-insensitive property name matching.
    /// </summary>
    public class CommodityAssetLedgerSliceResult
    {
        public CommodityAssetLedgerSlice CommodityAssetLedgerSlice { get; set; }
    }
    /// <summary>
    /// Discrete-asset counterpart of _CommodityAssetPosting; entries carry a decimal share instead
    /// of a quantity with unit.
    /// </summary>
    public class _DiscreteAssetPosting : GraphQLClientBase
    {
        /// <summary>
        /// Raw controls text kept in step with _controlsObj by the properties below.
        /// </summary>
        private string _controls;
        public string PostingId { get; set; }
        public _Posting Posting { get; set; }
        public EntryStatus Status { get; set; }
        public List<_DiscreteAssetLedgerEntry> Entries { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime InitiationTimestamp { get; set; }
        public DateTime? CompletionTimestamp { get; set; }
        /// <summary>
        /// Only PostingId is sent back.
        /// </summary>
        public _DiscreteAssetPostingInputs ToGraphQLInputs() => new _DiscreteAssetPostingInputs(this);
        public string Controls
        {
            get { return _controls; }
            set
            {
                // Same prefix rule as the commodity posting: a colon in the second position drops
                // the first two characters.
                if (value != null && value.Length >= 2 && value[1] == ':') value = value.Substring(2);
                _controls = value;
                // Re-parses on every set; null becomes an empty string for the parser.
                _controlsObj = new ControlsCollection(ControlsType.Voucher, value ?? "");
            }
        }
        public ControlsCollection ControlsObj
        {
            // Lazily parses and caches when neither setter has run.
            get { return _controlsObj ?? (_controlsObj = new ControlsCollection(ControlsType.Voucher, Controls ?? "")); }
            set
            {
                _controlsObj = value;
                // Re-serializes the parsed form into the raw text; a null value throws
                // NullReferenceException.
                _controls = _controlsObj.ToString();
            }
        }
        /// <summary>
        /// Starts null; filled by either setter or by the first ControlsObj read.
        /// </summary>
        private ControlsCollection _controlsObj = null;

    }
    public class _DiscreteAssetPostingInputs : GraphQLClientBase
    {
        public string PostingId { get; set; }
        public _DiscreteAssetPostingInputs(_DiscreteAssetPosting discreteAssetPosting)
        {
            this.PostingId = discreteAssetPosting.PostingId;
        }
        public _DiscreteAssetPostingInputs() { }
    }
    public class DiscreteAssetPostingResult
    {
        [JsonProperty("discreteAssetPosting")]
        public _DiscreteAssetPosting DiscreteAssetPosting { get; set; }
    }
    /// <summary>
    /// Discrete ledger line: adjustment direction plus the share of the asset moved.
    /// </summary>
    public class _DiscreteAssetLedgerEntry : GraphQLClientBase
    {
        public long ESeq { get; set; }
        public IncDec Adjustment { get; set; }
        public decimal Share { get; set; }
        public string Description { get; set; }
        public _DiscreteAssetLedgerEntryInputs ToGraphQLInputs() => new _DiscreteAssetLedgerEntryInputs(this);
    }
    public class _DiscreteAssetLedgerEntryInputs : GraphQLClientBase
    {
        public long ESeq { get; set; }
        public IncDec Adjustment { get; set; }
        public decimal Share { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Plain copy of all four fields; a null entry throws NullReferenceException.
        /// </summary>
        public _DiscreteAssetLedgerEntryInputs(_DiscreteAssetLedgerEntry discreteAssetLedgerEntry)
        {
            this.ESeq = discreteAssetLedgerEntry.ESeq;
            this.Adjustment = discreteAssetLedgerEntry.Adjustment;
            this.Share = discreteAssetLedgerEntry.Share;
            this.Description = discreteAssetLedgerEntry.Description;
        }
        public _DiscreteAssetLedgerEntryInputs() { }
    }
    /// <summary>
    /// Maps the "discreteAssetLedgerEntry" response key.
    /// </summary>
    public class DiscreteAssetLedgerEntryResult
    {
        [JsonProperty("discreteAssetLedgerEntry")]
        public _DiscreteAssetLedgerEntry DiscreteAssetLedgerEntry { get; set; }
    }
    /// <summary>
    /// Discrete asset state before a ledger page. The balance and pending amounts are bare decimals
    /// because discrete assets are tracked by share, not by unit.
    /// </summary>
    public class _PriorDiscreteAssetState : GraphQLClientBase
    {
        public decimal ShareBalance { get; set; }
        public decimal PendingIncreases { get; set; }
        public decimal PendingDecreases { get; set; }
        public List<_DiscreteAssetPosting> OpenTransactions { get; set; }
    }
    public class PriorDiscreteAssetStateResult
    {
        [JsonProperty("priorDiscreteAssetState")]
        public _PriorDiscreteAssetState PriorDiscreteAssetState { get; set; }
    }
    /// <summary>
    /// Extends the posting with the share state right after it, so each slice item is both the
    /// posting and the resulting balance.
    /// </summary>
    public class _PostedDiscreteAssetState : _DiscreteAssetPosting
    {
        public decimal ShareBalance { get; set; }
        public decimal PendingIncreases { get; set; }
        public decimal PendingDecreases { get; set; }
        public List<_DiscreteAssetPosting> OpenTransactions { get; set; }
    }
    public class PostedDiscreteAssetStateResult
    {
        [JsonProperty("postedDiscreteAssetState")]
        public _PostedDiscreteAssetState PostedDiscreteAssetState { get; set; }
    }
    /// <summary>
    /// Flattened balance row for a discrete asset, identified by both AssetKey and InstanceKey.
    /// </summary>
    public class _DiscreteAssetBalance : GraphQLClientBase
    {
        public string DiscreteAssetId { get; set; }
        public string AssetKey { get; set; }
        public string Name { get; set; }
        public string InstanceKey { get; set; }
        public string Description { get; set; }
        public AssetNature AssetNature { get; set; }
        public string Class { get; set; }
        public string Type { get; set; }
        public decimal ShareBalance { get; set; }
        public string AccountingEntityId { get; set; }
         public _AccountingEntity AccountingEntity { get; set; }
    }
    /// <summary>
    /// Maps the "discreteAssetBalance" response key.
    /// </summary>
    public class DiscreteAssetBalanceResult
    {
        [JsonProperty("discreteAssetBalance")]
        public _DiscreteAssetBalance DiscreteAssetBalance { get; set; }
    }
    /// <summary>
    /// A discrete asset instance, distinguished from others under the same definition by
    /// InstanceKey, with its share balance and posting history.
    /// </summary>
    public class _DiscreteAsset : GraphQLEntityBase
    {
        /// <summary>
        /// pendingIncreases and pendingDecreases are scalars here, unlike the commodity selection,
        /// because the properties are decimals. Postings again bring only posting{id } and no
        /// controls.
        /// </summary>
        public new const string GraphQLFields = "{id discreteAssetId accountingEntityId accountingEntity{id key} assetDefId assetDef{id key} accountId account{id code} key instanceKey createDate shareBalance transactions{postingId posting{id } status entries{eSeq adjustment share description} effectiveDate initiationTimestamp completionTimestamp} pendingIncreases pendingDecreases openTransactions{postingId posting{id } status entries{eSeq adjustment share description} effectiveDate initiationTimestamp completionTimestamp}}";
        public new const string GraphQLFieldsWithContext = "{id discreteAssetId accountingEntityId accountingEntity{id key} assetDefId assetDef{id key} accountId account{id code} key instanceKey createDate shareBalance transactions{postingId posting{id } status entries{eSeq adjustment share description} effectiveDate initiationTimestamp completionTimestamp} pendingIncreases pendingDecreases openTransactions{postingId posting{id } status entries{eSeq adjustment share description} effectiveDate initiationTimestamp completionTimestamp} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
        public string AccountingEntityId { get; set; }
        public _AccountingEntity AccountingEntity { get; set; }
        public string AssetDefId { get; set; }
        public _AssetDef AssetDef { get; set; }
        public string AccountId { get; set; }
        public _Account Account { get; set; }
        public string Key { get; set; }
        public string InstanceKey { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Share of the asset currently held, as returned by the server.
        /// </summary>
        public decimal ShareBalance { get; set; }
        public List<_DiscreteAssetPosting> Transactions { get; set; }
        public decimal PendingIncreases { get; set; }
        public decimal PendingDecreases { get; set; }
        public List<_DiscreteAssetPosting> OpenTransactions { get; set; }
        /// <summary>
        /// Write shape carries the ids, keys and ShareBalance; history and pending amounts are not
        /// sent.
        /// </summary>
        public _DiscreteAssetInputs ToGraphQLInputs() => new _DiscreteAssetInputs(this);
    }
    public class _DiscreteAssetInputs
    {
        public string AccountingEntityId { get; set; }
        public string AssetDefId { get; set; }
        public string AccountId { get; set; }
        public string Key { get; set; }
        public string InstanceKey { get; set; }
        public decimal ShareBalance { get; set; }
        /// <summary>
        /// All copied values are strings or a decimal, so only a null discreteAsset throws here.
        /// </summary>
        public _DiscreteAssetInputs(_DiscreteAsset discreteAsset)
        {
            this.AccountingEntityId = discreteAsset.AccountingEntityId;
            this.AssetDefId = discreteAsset.AssetDefId;
            this.AccountId = discreteAsset.AccountId;
            this.Key = discreteAsset.Key;
            this.InstanceKey = discreteAsset.InstanceKey;
            this.ShareBalance = discreteAsset.ShareBalance;
        }
        public _DiscreteAssetInputs() { }
    }
    public class DiscreteAssetResult
    {
        [JsonProperty("discreteAsset")]
        public _DiscreteAsset DiscreteAsset { get; set; }
    }
    /// <summary>
    /// Named subclass so the page has a concrete type to deserialize into.
    /// </summary>
    public class DiscreteAssetConnection : Connection<_DiscreteAsset> { }
    /// <summary>
    /// Page of discrete assets under the "discreteAssetConnection" key, with the shared Connection
    /// alias.
    /// </summary>
    public class DiscreteAssetConnectionResult
    {
        [JsonProperty("discreteAssetConnection")]
        public DiscreteAssetConnection DiscreteAssetConnection { get; set; }
        [JsonIgnore]
        public DiscreteAssetConnection Connection { get { return DiscreteAssetConnection; } }
    }
    /// <summary>
    /// One page of a discrete asset's ledger, laid out like CommodityAssetLedgerSlice: prior state,
    /// posted states, string-cursor paging and final asset.
    /// </summary>
    public class DiscreteAssetLedgerSlice : GraphQLClientBase
    {
        public _PriorDiscreteAssetState Prior { get; set; }
        public List<_PostedDiscreteAssetState> Items { get; set; }
        public PageInfo<string> PageInfo { get; set; }
        public _DiscreteAsset Final { get; set; }
    }
    /// <summary>
    /// No JsonProperty, so the response key is matched to the property name case-insensitively by
    /// Newtonsoft.
    /// </summary>
    public class DiscreteAssetLedgerSliceResult
    {
        public DiscreteAssetLedgerSlice DiscreteAssetLedgerSlice { get; set; }
    }

    /// <summary>
    /// A transfer between two accounting entities, with its status, dates, voucher and the posting
    /// it produced.
    /// </summary>
    public class _EconomyTransaction : GraphQLClientBase
    {
        public _EconomyTransactionEntry Entry { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime InitiationTimestamp { get; set; }
        public DateTime? CompletionTimestamp { get; set; }
        public EconomyTransactionStatus Status { get; set; }
        public string VoucherId { get; set; }
        public string PostingId { get; set; }
        public _Posting Posting { get; set; }
        /// <summary>
        /// Write shape keeps the entry, status, voucher and posting ids; dates and the nested
        /// Posting are not sent.
        /// </summary>
        public _EconomyTransactionInputs ToGraphQLInputs() => new _EconomyTransactionInputs(this);
    }
    public class _EconomyTransactionInputs : GraphQLClientBase
    {
        public _EconomyTransactionEntryInputs Entry { get; set; }
        public EconomyTransactionStatus Status { get; set; }
        public string VoucherId { get; set; }
        public string PostingId { get; set; }
        public _EconomyTransactionInputs(_EconomyTransaction economyTransaction)
        {
            // The entry is converted first, so a null Entry throws NullReferenceException before
            // any other field is copied.
            this.Entry = economyTransaction.Entry.ToGraphQLInputs();
            this.Status = economyTransaction.Status;
            this.VoucherId = economyTransaction.VoucherId;
            this.PostingId = economyTransaction.PostingId;
        }
        public _EconomyTransactionInputs() { }
    }
    public class EconomyTransactionResult
    {
        [JsonProperty("economyTransaction")]
        public _EconomyTransaction EconomyTransaction { get; set; }
    }
    /// <summary>
    /// The body of an economy transaction: source and receiver entities, purpose, amount,
    /// description and optional percentages and credits.
    /// </summary>
    public class _EconomyTransactionEntry : GraphQLClientBase
    {
        public string FromId { get; set; }
        public _AccountingEntity From { get; set; }
        public string ToId { get; set; }
        public _AccountingEntity To { get; set; }
        public string Purpose { get; set; }
        public _Amount Value { get; set; }
        public string TxDesc { get; set; }
        public decimal? SourceCropPcnt { get; set; }
        public decimal? ReceiverCropPcnt { get; set; }
        public decimal? Credits { get; set; }
        /// <summary>
        /// Only FromId, ToId, the two percentages and Credits go into the write shape; Purpose,
        /// Value, TxDesc and the nested entity objects are not copied.
        /// </summary>
        public _EconomyTransactionEntryInputs ToGraphQLInputs() => new _EconomyTransactionEntryInputs(this);
    }
    public class _EconomyTransactionEntryInputs : GraphQLClientBase
    {
        public string FromId { get; set; }
        public string ToId { get; set; }
        public decimal? SourceCropPcnt { get; set; }
        public decimal? ReceiverCropPcnt { get; set; }
        public decimal? Credits { get; set; }
        /// <summary>
        /// The nullable decimals are copied as-is, so an unset percentage or credit stays null in
        /// the input.
        /// </summary>
        public _EconomyTransactionEntryInputs(_EconomyTransactionEntry economyTransactionEntry)
        {
            this.FromId = economyTransactionEntry.FromId;
            this.ToId = economyTransactionEntry.ToId;

            this.SourceCropPcnt = economyTransactionEntry.SourceCropPcnt;
            this.ReceiverCropPcnt = economyTransactionEntry.ReceiverCropPcnt;
            this.Credits = economyTransactionEntry.Credits;

        }
        public _EconomyTransactionEntryInputs() { }
    }
    /// <summary>
    /// Maps the "economyTransactionEntry" response key.
    /// </summary>
    public class EconomyTransactionEntryResult
    {
        [JsonProperty("economyTransactionEntry")]
        public _EconomyTransactionEntry EconomyTransactionEntry { get; set; }
    }
    /// <summary>
    /// State of an economy transaction log before a page; it holds only the transactions still open
    /// at that point.
    /// </summary>
    public class _PriorEconomyTransactionLogState : GraphQLClientBase
    {
        public List<_EconomyTransaction> OpenTransactions { get; set; }
    }
    /// <summary>
    /// Maps the "priorEconomyTransactionLogState" response key.
    /// </summary>
    public class PriorEconomyTransactionLogStateResult
    {
        [JsonProperty("priorEconomyTransactionLogState")]
        public _PriorEconomyTransactionLogState PriorEconomyTransactionLogState { get; set; }
    }
}
