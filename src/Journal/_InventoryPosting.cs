/*
 * Holds one inventory posting on a ledger, with its status, entries and timestamps. It also keeps
 * a raw controls string in step with a parsed ControlsCollection of type Voucher, so either form
 * can be read or set.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using CALDATO.Core;
    using CALDATO.Core.Standard;

    public class _InventoryPosting : GraphQLClientBase
    {
        private ControlsCollection _controlsObj = null;

        private string _controls;

        /// <summary>
        /// The setter drops a two-character prefix whose second character is a colon, so "x:abc"
        /// becomes "abc", and then rebuilds the parsed collection. A null value is stored as null
        /// but parsed as an empty string.
        /// </summary>
        public string Controls
        {
            get { return _controls; }
            set
            {
                if (value != null && value.Length >= 2 && value[1] == ':') value = value.Substring(2);
                _controls = value;
                _controlsObj = new ControlsCollection(ControlsType.Voucher, value ?? "");
            }
        }

        [JsonIgnore]
        public ControlsCollection ControlsObj
        {
            // When the setter has not run, the collection is built from Controls on first read.
            // Setting it writes the collection's string form straight into the raw field without
            // the prefix stripping. Setting null throws, because ToString is called on it.
            get => _controlsObj ?? (_controlsObj = new ControlsCollection(ControlsType.Voucher, Controls ?? ""));
            set { _controlsObj = value; _controls = _controlsObj.ToString(); }
        }

        public string PostingId { get; set; }
        public _Posting Posting { get; set; }
        public EntryStatus Status { get; set; }
        public List<_InventoryLedgerEntry> Entries { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime InitiationTimestamp { get; set; }
        public DateTime? CompletionTimestamp { get; set; }

        /// <summary>
        /// Only PostingId is carried into the input form.
        /// </summary>
        public _InventoryPostingInputs ToGraphQLInputs()
            => new _InventoryPostingInputs(this);
    }
}
