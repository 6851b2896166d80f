using System;
using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using CALDATO.Protocols.GraphQL.Client.Types.Vouchers;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase
{
    /// <summary>
    /// Session event exchanged with the service. The nested BuyerAccountingEntity and ActiveOrder
    /// objects are for reading only and are not sent back.
    /// </summary>
    public class _SessionEvent : GraphQLClientBase
    {
        public string Nonce { get; set; }

		public string SessionId { get; set; }

		public string MerchantAccountingEntityId { get; set; }

		public string BuyerAccountingEntityId { get; set; }

		public _AccountingEntity BuyerAccountingEntity { get; set; }

		public SessionState State { get; set; }

		public string ActiveOrderId { get; set; }

		public _WebPurchaseOrder ActiveOrder { get; set; }

		public DateTime ExpirationTimeUtc { get; set; }

		public DateTime SentAtUtc { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _SessionEventInputs ToGraphQLInputs() => new _SessionEventInputs(this);
    }

    /// <summary>
    /// Input shape for sending a session event. It carries only identifiers and scalars, without
    /// the nested BuyerAccountingEntity or ActiveOrder.
    /// </summary>
    public class _SessionEventInputs : GraphQLClientBase
    {
        public _SessionEventInputs(_SessionEvent sessionEvent)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.Nonce = sessionEvent.Nonce;
			this.SessionId = sessionEvent.SessionId;
			this.MerchantAccountingEntityId = sessionEvent.MerchantAccountingEntityId;
			this.BuyerAccountingEntityId = sessionEvent.BuyerAccountingEntityId;
			this.State = sessionEvent.State;
			this.ActiveOrderId = sessionEvent.ActiveOrderId;
			this.ExpirationTimeUtc = sessionEvent.ExpirationTimeUtc;
			this.SentAtUtc = sessionEvent.SentAtUtc;
		}

        /// <summary>
        /// Parameterless constructor so the type can be created empty or by a serializer.
        /// </summary>
        public _SessionEventInputs()
        {
        }

        public string Nonce { get; set; }

		public string SessionId { get; set; }

		public string MerchantAccountingEntityId { get; set; }

		public string BuyerAccountingEntityId { get; set; }

		public SessionState State { get; set; }

		public string ActiveOrderId { get; set; }

		public DateTime ExpirationTimeUtc { get; set; }

		public DateTime SentAtUtc { get; set; }


    }
}
