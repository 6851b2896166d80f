/*
 * Models a web purchase order as read from GraphQL and converts it into an input object for
 * sending. _WebPurchaseOrder carries ids together with their resolved objects: the partition, the
 * merchant, the buyer and three voucher references. It also holds the line items, the amounts and
 * the state, and GraphQLFields and GraphQLFieldsWithContext are the selection sets that fill them.
 * ToGraphQLInputs produces _WebPurchaseOrderInputs, which keeps only the ids of related objects
 * and converts each item through _OrderItem.ToGraphQLInputs. The inputs do not carry the two
 * network fee properties.
 */
using System.Collections.Generic;
using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using CALDATO.Protocols.GraphQL.Client.Types.Vouchers;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase
{
    public class _WebPurchaseOrder : GraphQLEntityBase
    {
        /// <summary>
        /// Partition, merchant and buyer are requested only by id and key, and the vouchers only by
        /// id, so the other properties of those nested objects stay at their defaults after a
        /// query.
        /// </summary>
        public const string GraphQLFields = "{id webPurchaseOrderId partitionId partition{id key} merchantId merchant{id key} buyerId buyer{id key} orderNumber items{sku desc amt cur qty} amount currency merchantNetworkFee buyerNetworkFee orderVoucherId orderVoucher{id } paymentVoucherId paymentVoucher{id } cancellationVoucherId cancellationVoucher{id } state}";
        public const string GraphQLFieldsWithContext = "{id webPurchaseOrderId partitionId partition{id key} merchantId merchant{id key} buyerId buyer{id key} orderNumber items{sku desc amt cur qty} amount currency merchantNetworkFee buyerNetworkFee orderVoucherId orderVoucher{id } paymentVoucherId paymentVoucher{id } cancellationVoucherId cancellationVoucher{id } state _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        public string PartitionId { get; set; }

		public _Partition Partition { get; set; }

		public string MerchantId { get; set; }

		public _AccountingEntity Merchant { get; set; }

		public string BuyerId { get; set; }

		public _AccountingEntity Buyer { get; set; }

		public string OrderNumber { get; set; }

		public List<_OrderItem> Items { get; set; }

		public decimal Amount { get; set; }

		public string Currency { get; set; }

		/// <summary>
		/// Nullable, so an order with no fee reported keeps null instead of zero.
		/// </summary>
		public decimal? MerchantNetworkFee { get; set; }

		public decimal? BuyerNetworkFee { get; set; }

		public string OrderVoucherId { get; set; }

		public _AxeVoucher OrderVoucher { get; set; }

		public string PaymentVoucherId { get; set; }

		public _AxeVoucher PaymentVoucher { get; set; }

		public string CancellationVoucherId { get; set; }

		public _AxeVoucher CancellationVoucher { get; set; }

		public OrderState State { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _WebPurchaseOrderInputs ToGraphQLInputs() => new _WebPurchaseOrderInputs(this);
    }

    public class _WebPurchaseOrderInputs
    {
        /// <summary>
        /// Only scalar fields and ids are copied; the resolved Partition, Merchant, Buyer and
        /// voucher objects and both fee values are left behind.
        /// </summary>
        public _WebPurchaseOrderInputs(_WebPurchaseOrder webPurchaseOrder)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.PartitionId = webPurchaseOrder.PartitionId;
			this.MerchantId = webPurchaseOrder.MerchantId;
			this.BuyerId = webPurchaseOrder.BuyerId;
			this.OrderNumber = webPurchaseOrder.OrderNumber;
			// Items must be non-null here because Select is called on it directly; an empty list
			// gives an empty input list.
			this.Items = webPurchaseOrder.Items.Select(x => x.ToGraphQLInputs()).ToList();
			this.Amount = webPurchaseOrder.Amount;
			this.Currency = webPurchaseOrder.Currency;
			this.OrderVoucherId = webPurchaseOrder.OrderVoucherId;
			this.PaymentVoucherId = webPurchaseOrder.PaymentVoucherId;
			this.CancellationVoucherId = webPurchaseOrder.CancellationVoucherId;
			this.State = webPurchaseOrder.State;
		}

        /// <summary>
        /// Leaves every property at its default so that callers can fill the inputs by hand.
        /// </summary>
        public _WebPurchaseOrderInputs()
        {
        }

        public string PartitionId { get; set; }

		public string MerchantId { get; set; }

		public string BuyerId { get; set; }

		public string OrderNumber { get; set; }

		public List<_OrderItemInputs> Items { get; set; }

		public decimal Amount { get; set; }

		public string Currency { get; set; }

		public string OrderVoucherId { get; set; }

		public string PaymentVoucherId { get; set; }

		public string CancellationVoucherId { get; set; }

		public OrderState State { get; set; }


    }
}
