/*
 * Holds one posting as seen from an account: status, ledger entries, dates, and a controls value.
 * The controls value is kept both as text and as a voucher-type ControlsCollection, and each form
 * is kept in step with the other.
 */
using System;
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _AccountPosting : GraphQLClientBase
{
   private string _controls;

   public string PostingId { get; set; }
   public _Posting Posting { get; set; }
   public EntryStatus Status { get; set; }
   public List<_AccountLedgerEntry> Entries { get; set; }

   public DateTime EffectiveDate { get; set; }
   public DateTime InitiationTimestamp { get; set; }
   public DateTime? CompletionTimestamp { get; set; }

   public _AccountPostingInputs ToGraphQLInputs() => new _AccountPostingInputs(this);

   public string Controls
      {
         get { return _controls; }
         set
            {
               // A value whose second character is a colon loses its first two characters, so
               // "V:abc" becomes "abc" and "X:" becomes empty. Shorter or null values pass through
               // unchanged.
               if (value != null && value.Length >= 2 && value[1] == ':')
                  value = value.Substring(2);
               _controls = value;
               // Rebuilds the parsed form at once so ControlsObj never lags the text; null is
               // parsed as empty.
               _controlsObj = new ControlsCollection(ControlsType.Voucher, value ?? "");
            }
      }
   public ControlsCollection ControlsObj
      {
         // Parses Controls lazily on first access, treating null as empty.
         get => _controlsObj ?? (_controlsObj = new ControlsCollection(ControlsType.Voucher, Controls ?? ""));
         set
            {
               _controlsObj = value;
               // Stores the collection's text form directly, so the prefix stripping in the
               // Controls setter does not apply here.
               _controls = _controlsObj.ToString();
            }
      }
   private ControlsCollection _controlsObj = null;
}
