using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using CALDATO.Protocols.GraphQL.Client.Types.Vouchers;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase
{
    /// <summary>
    /// Purchase state change for an order within a session. The nested Order is for reading only.
    /// </summary>
    public class _PurchaseEvent : GraphQLClientBase
    {
        public string SessionId { get; set; }

		public string OrderId { get; set; }

		public _WebPurchaseOrder Order { get; set; }

		public OrderState State { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _PurchaseEventInputs ToGraphQLInputs() => new _PurchaseEventInputs(this);
    }

    /// <summary>
    /// Sends only SessionId, OrderId and State. The nested Order object is not included.
    /// </summary>
    public class _PurchaseEventInputs : GraphQLClientBase
    {
        public _PurchaseEventInputs(_PurchaseEvent purchaseEvent)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.SessionId = purchaseEvent.SessionId;
			this.OrderId = purchaseEvent.OrderId;
			this.State = purchaseEvent.State;
		}

        public _PurchaseEventInputs()
        {
        }

        public string SessionId { get; set; }

		public string OrderId { get; set; }

		public OrderState State { get; set; }


    }
}
