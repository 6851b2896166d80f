/*
 * Holds one ledger entry of a posting: its sequence number, debit or credit side, amounts in four
 * perspectives and a description. ToGraphQLInputs produces the input form defined alongside it.
 */
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _AccountLedgerEntry : GraphQLClientBase
   {
      public long ESeq { get; set; }
      public DebitCredit EntryType { get; set; }
      public _JournalAmounts Amounts { get; set; }
      public string Description { get; set; }

      public _AccountLedgerEntryInputs ToGraphQLInputs() => new _AccountLedgerEntryInputs(this);
   }

   public class _AccountLedgerEntryInputs : GraphQLClientBase
   {
      public long ESeq { get; set; }
      public DebitCredit EntryType { get; set; }
      public _JournalAmountsInputs Amounts { get; set; }
      public string Description { get; set; }
      /// <summary>
      /// Amounts and each of its four amounts must be non-null, since the nested conversion
      /// dereferences them without checks.
      /// </summary>
      public _AccountLedgerEntryInputs(_AccountLedgerEntry accountLedgerEntry)
      {
         ESeq = accountLedgerEntry.ESeq;
         EntryType = accountLedgerEntry.EntryType;
         Amounts = accountLedgerEntry.Amounts.ToGraphQLInputs();
         Description = accountLedgerEntry.Description;
      }
      public _AccountLedgerEntryInputs() {}
   }
