using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using CALDATO.Protocols.GraphQL.Client.Types.Vouchers;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase
{
    /// <summary>
    /// One order line. Amt is held as decimal to avoid binary rounding of money values, and Cur is
    /// a separate field for each item.
    /// </summary>
    public class _OrderItem : GraphQLClientBase
    {
        public string Sku { get; set; }

		public string Desc { get; set; }

		public decimal Amt { get; set; }

		public string Cur { get; set; }

		public decimal Qty { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _OrderItemInputs ToGraphQLInputs() => new _OrderItemInputs(this);
    }

    /// <summary>
    /// Input copy of an order line. Every field is passed through unchanged.
    /// </summary>
    public class _OrderItemInputs : GraphQLClientBase
    {
        public _OrderItemInputs(_OrderItem orderItem)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.Sku = orderItem.Sku;
			this.Desc = orderItem.Desc;
			this.Amt = orderItem.Amt;
			this.Cur = orderItem.Cur;
			this.Qty = orderItem.Qty;
		}

        public _OrderItemInputs()
        {
        }

        public string Sku { get; set; }

		public string Desc { get; set; }

		public decimal Amt { get; set; }

		public string Cur { get; set; }

		public decimal Qty { get; set; }


    }
}
