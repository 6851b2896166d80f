/*
 * Holds one account figure as economy, entity and reporting amounts and formats one of them as
 * text.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _AccountAmounts : GraphQLClientBase
   {
      public _Amount EcoAmt { get; set; }
      public _Amount EntAmt { get; set; }
      public _Amount RptAmt { get; set; }
      public _AccountAmountsInputs ToGraphQLInputs() => new _AccountAmountsInputs(this);

      public override string ToString() => ToString(null, null);

      /// <summary>
      /// With no perspective, the format goes to the economy amount, so "ZeroNull" on a zero EcoAmt
      /// yields null. With a perspective, the format is ignored: Entity on 1234.5 EUR gives
      /// "1,234.50 EUR" in an English culture.
      /// </summary>
      public string ToString(AccountAmountPerspective? perspective, string format)
         {
            if (perspective == null)
               return EcoAmt?.ToString(format);

            switch (perspective.Value)
            {
               case AccountAmountPerspective.Economy:
                  return EcoAmt?.WebDefault();
               case AccountAmountPerspective.Entity:
                  return EntAmt?.WebDefault();
               case AccountAmountPerspective.Reporting:
                  return RptAmt?.WebDefault();
            }

            // Reached only for an enum value outside the three handled cases.
            return null;
         }

      public string WebDefault(AccountAmountPerspective? perspective, string format = null) => ToString(perspective, format);
      public string WebDefault(string format) => ToString(null, format);
   }
