/*
 * Input form of _JournalAmounts, holding each of the four perspective amounts as an _AmountInputs.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class _JournalAmountsInputs : GraphQLClientBase
   {
      public _AmountInputs EcoAmt { get; set; }
      public _AmountInputs EntAmt { get; set; }
      public _AmountInputs RptAmt { get; set; }
      public _AmountInputs TxnAmt { get; set; }

      /// <summary>
      /// Needs journalAmounts and all four of its amounts to be non-null, including TxnAmt, which
      /// _AccountAmountsInputs does not have.
      /// </summary>
      public _JournalAmountsInputs(_JournalAmounts journalAmounts)
      {
         EcoAmt = journalAmounts.EcoAmt.ToGraphQLInputs();
         EntAmt = journalAmounts.EntAmt.ToGraphQLInputs();
         RptAmt = journalAmounts.RptAmt.ToGraphQLInputs();
         TxnAmt = journalAmounts.TxnAmt.ToGraphQLInputs();
      }
      public _JournalAmountsInputs() { }
   }
