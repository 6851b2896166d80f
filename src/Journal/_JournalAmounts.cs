using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _JournalAmounts : GraphQLClientBase
{
   public _Amount EcoAmt { get; set; }
   public _Amount EntAmt { get; set; }
   public _Amount RptAmt { get; set; }
   public _Amount TxnAmt { get; set; }
   public _JournalAmountsInputs ToGraphQLInputs() => new(this);

   public override string ToString() => ToString(null, null);

   /// <summary>
   /// Same rules as the account amounts: a null perspective uses the format on the economy amount
   /// and gives null if it is missing, while a set perspective ignores the format.
   /// </summary>
   public string ToString(JournalAmountPerspective? perspective, string format)
      {
         if (perspective == null)
            return EcoAmt?.ToString(format);

         switch (perspective.Value)
            {
               case JournalAmountPerspective.Economy:
                  return EcoAmt?.WebDefault();
               case JournalAmountPerspective.Entity:
                  return EntAmt?.WebDefault();
               case JournalAmountPerspective.Reporting:
                  return RptAmt?.WebDefault();
               // The transaction amount exists only on journal amounts, not on account amounts.
               case JournalAmountPerspective.Transaction:
                  return TxnAmt?.WebDefault();
            }

         return null;
      }

   /// <summary>
   /// Both arguments are optional, so calling it with none gives the economy amount in the default
   /// format.
   /// </summary>
   public string WebDefault(JournalAmountPerspective? perspective = null, string format = null) => ToString(perspective, format);
}
