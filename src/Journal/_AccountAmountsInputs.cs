/*
 * Input form of _AccountAmounts, holding each perspective amount as an _AmountInputs.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class _AccountAmountsInputs : GraphQLClientBase
   {
      public _AmountInputs EcoAmt { get; set; }
      public _AmountInputs EntAmt { get; set; }
      public _AmountInputs RptAmt { get; set; }
      /// <summary>
      /// Requires accountAmounts and all three of its amounts to be non-null. Each amount is
      /// converted into a new object, not shared.
      /// </summary>
      public _AccountAmountsInputs(_AccountAmounts accountAmounts)
         {
            EcoAmt = accountAmounts.EcoAmt.ToGraphQLInputs();
            EntAmt = accountAmounts.EntAmt.ToGraphQLInputs();
            RptAmt = accountAmounts.RptAmt.ToGraphQLInputs();
         }

      public _AccountAmountsInputs() { }
   }
