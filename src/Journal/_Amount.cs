/*
 * Holds a decimal value with its currency code and formats them as text.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _Amount : GraphQLClientBase
   {
      public decimal Value { get; set; }
      public string Currency { get; set; }
      public _AmountInputs ToGraphQLInputs() => new _AmountInputs(this);

      public override string ToString() => ToString(null);
      /// <summary>
      /// Every format gives "#,##0.00" plus the currency, e.g. 1234.5 USD becomes "1,234.50 USD" in
      /// an English culture. The one exception is "ZeroNull", matched case-sensitively, which turns
      /// a zero value into null.
      /// </summary>
      public string ToString(string format)
         {
            if (format == null)
               return $"{Value:#,##0.00} {Currency}";
            else if (format.Equals("ZeroNull"))
               return Value == 0M ? null : $"{Value:#,##0.00} {Currency}";
            else
               return $"{Value:#,##0.00} {Currency}";
         }
      public string WebDefault() => ToString(null);
   }
