/*
 * Input form of an _Amount with value and currency copied across; the empty constructor leaves
 * zero and null.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class _AmountInputs : GraphQLClientBase
   {
      public decimal Value { get; set; }
      public string Currency { get; set; }
      public _AmountInputs(_Amount amount)
         {
            Value = amount.Value;
            Currency = amount.Currency;
         }
      public _AmountInputs() { }
   }
