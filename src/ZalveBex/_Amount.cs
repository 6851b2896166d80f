/*
 * Holds a decimal amount with its currency as read from GraphQL, and copies it into a separate
 * inputs object for sending back.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public class _Amount : GraphQLClientBase
    {
        public decimal Amount { get; set; }
        public string Currency { get; set; }

        /// <summary>
        /// Returns a new _AmountInputs on each call, and changing it leaves this _Amount unchanged
        /// because the two fields are a value type and an immutable string.
        /// </summary>
        public _AmountInputs ToGraphQLInputs() => new _AmountInputs(this);
    }
    public class _AmountInputs : GraphQLClientBase
    {

        /// <summary>
        /// Both fields are copied as they are.
        /// </summary>
        public _AmountInputs(_Amount amount)
        {
            this.Amount = amount.Amount;
            this.Currency = amount.Currency;
        }

        public _AmountInputs()
        {
        }

        public decimal Amount { get; set; }
        public string Currency { get; set; }
    }

    public class AmountResult
    {
        [JsonProperty(PropertyName = "amount")]
        public _Amount Amount {get; set;}
    }
}
