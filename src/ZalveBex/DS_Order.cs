/*
 * Models orders read through GraphQL, together with their lines and print info, each paired with
 * an input class. An _DS_Order holds a list of _DS_OrderLine entries. Its ToGraphQLInputs builds
 * _DS_OrderInputs, which copies ids and scalars, drops the nested partition, organization and
 * supplier objects, and turns each line into _DS_OrderLineInputs in list order. Orders and lines
 * each carry their own status, status message, sent time and version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    /// <summary>
    /// One order line; it appears nested in an order's lineItems and, through DS_OrderLineResult,
    /// as a single response field.
    /// </summary>
    public class _DS_OrderLine : GraphQLClientBase
    {
       
        /// <summary>
        /// Read from the response but not copied into _DS_OrderLineInputs, which has no LineNumber
        /// property; the inputs keep only the list order.
        /// </summary>
        public long LineNumber { get; set; }
        /// <summary>
        /// Non-nullable, so an absent deliverDate reads as DateTime.MinValue, and Quantity likewise
        /// reads as 0.
        /// </summary>
        public DateTime DeliverDate { get; set; }
        public string? Description { get; set; }
        public string? OrderPak { get; set; }
        public string? ProductId { get; set; }
        public _DS_Product? Product { get; set; }
        public decimal Quantity { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }

        public _DS_OrderLineInputs ToGraphQLInputs()
        {
            return new _DS_OrderLineInputs(this);
        }
    }

    public class _DS_OrderLineInputs : GraphQLClientBase
    {
        public DateTime DeliverDate { get; set; }
        public string? Description { get; set; }
        public string? OrderPak { get; set; }
        public string? ProductId { get; set; }
        public decimal Quantity { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }

        /// <summary>
        /// Copies nine fields; LineNumber and the nested Product are left behind, the latter
        /// represented only by ProductId.
        /// </summary>
        public _DS_OrderLineInputs(_DS_OrderLine dsOrderLine)
        {
            DeliverDate = dsOrderLine.DeliverDate;
            Description = dsOrderLine.Description;
            OrderPak = dsOrderLine.OrderPak;
            ProductId = dsOrderLine.ProductId;
            Quantity = dsOrderLine.Quantity;
            Status = dsOrderLine.Status;
            StatusMessage = dsOrderLine.StatusMessage;
            SentDtm = dsOrderLine.SentDtm;
            Version = dsOrderLine.Version;
        }
        public _DS_OrderLineInputs()
        {
            
        }
    }
    public class DS_OrderLineResult
    {
        [JsonProperty("dsOrderLine")]
        public _DS_OrderLine? DS_OrderLine { get; set; }
    }

    

    

    /// <summary>
    /// Records who printed and when; ToGraphQLInputs copies both values unchanged.
    /// </summary>
    public class _DS_OrderPrintInfo : GraphQLClientBase
    {
       
        public string? By { get; set; }
        public DateTime Dtm { get; set; }

        public _DS_OrderPrintInfoInputs ToGraphQLInputs()
        {
            return new _DS_OrderPrintInfoInputs(this);
        }
    }

    public class _DS_OrderPrintInfoInputs : GraphQLClientBase
    {
        public string? By { get; set; }
        public DateTime Dtm { get; set; }

        public _DS_OrderPrintInfoInputs(_DS_OrderPrintInfo dsOrderPrintInfo)
        {
            By = dsOrderPrintInfo.By;
            Dtm = dsOrderPrintInfo.Dtm;
        }
        /// <summary>
        /// Leaves By null and Dtm at DateTime.MinValue.
        /// </summary>
        public _DS_OrderPrintInfoInputs()
        {
            
        }
    }
    public class DS_OrderPrintInfoResult
    {
        [JsonProperty("dsOrderPrintInfo")]
        public _DS_OrderPrintInfo? DS_OrderPrintInfo { get; set; }
    }
    public class _DS_Order : GraphQLEntityBase, _IDS_ReplicationStatus
    {
        /// <summary>
        /// The lineItems selection covers every _DS_OrderLine property, with product reduced to its
        /// id; organization and supplier request __typename so the response names their concrete
        /// types.
        /// </summary>
        public const string GraphQLFields = @"{id dsOrderId partitionId partition{id key} organizationId organization{__typename id key entityType} createdDtm key type expectedReceiptDtm supplierId supplier{__typename id  type} lineItems{lineNumber deliverDate description orderPak productId product{id } quantity status statusMessage sentDtm version} status statusMessage sentDtm version}";
        public const string GraphQLFieldsWithContext = @"{id dsOrderId partitionId partition{id key} organizationId organization{__typename id key entityType} createdDtm key type expectedReceiptDtm supplierId supplier{__typename id  type} lineItems{lineNumber deliverDate description orderPak productId product{id } quantity status statusMessage sentDtm version} status statusMessage sentDtm version _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
         

        public string? PartitionId { get; set; }
        public _Partition? Partition { get; set; }
        public string? OrganizationId { get; set; }
        public _DS_Organization? Organization { get; set; }
        /// <summary>
        /// Non-nullable, unlike ExpectedReceiptDtm, so a missing createdDtm reads as
        /// DateTime.MinValue and is passed on to the inputs as that value.
        /// </summary>
        public DateTime CreatedDtm { get; set; }
        public string? Key { get; set; }
        public string? Type { get; set; }
        public DateTime? ExpectedReceiptDtm { get; set; }
        public string? SupplierId { get; set; }
        public _DS_SupplierRelationship? Supplier { get; set; }
        public List<_DS_OrderLine>? LineItems { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }

        public _DS_OrderInputs ToGraphQLInputs()
        {
            return new _DS_OrderInputs(this);
        }
    }

    public class _DS_OrderInputs
    {
        public string? PartitionId { get; set; }
        public string? OrganizationId { get; set; }
        public DateTime CreatedDtm { get; set; }
        public string? Key { get; set; }
        public string? Type { get; set; }
        public DateTime? ExpectedReceiptDtm { get; set; }
        public string? SupplierId { get; set; }
        public List<_DS_OrderLineInputs>? LineItems { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }

        public _DS_OrderInputs(_DS_Order dsOrder)
        {
            PartitionId = dsOrder.PartitionId;
            OrganizationId = dsOrder.OrganizationId;
            CreatedDtm = dsOrder.CreatedDtm;
            Key = dsOrder.Key;
            Type = dsOrder.Type;
            ExpectedReceiptDtm = dsOrder.ExpectedReceiptDtm;
            SupplierId = dsOrder.SupplierId;
            // Example: an order with lines numbered 1 and 2 yields two _DS_OrderLineInputs in the
            // same order, neither holding its number. A null LineItems stays null, and the new
            // list shares no objects with the entity.
            LineItems = dsOrder.LineItems?.Select(x => x.ToGraphQLInputs()).ToList();
            Status = dsOrder.Status;
            StatusMessage = dsOrder.StatusMessage;
            SentDtm = dsOrder.SentDtm;
            Version = dsOrder.Version;
        }
        /// <summary>
        /// Leaves the nullable properties null and CreatedDtm at DateTime.MinValue.
        /// </summary>
        public _DS_OrderInputs()
        {
            
        }
    }
    public class DS_OrderResult
    {
        /// <summary>
        /// Maps the dsOrder field of a single-record response.
        /// </summary>
        [JsonProperty("dsOrder")]
        public _DS_Order? DS_Order { get; set; }
    }

    

    public class DS_OrderConnection : Connection<_DS_Order>
    {
       
    }

    public class DS_OrderConnectionResult
    {
        [JsonProperty("dsOrderConnection")]
        public DS_OrderConnection? DS_OrderConnection { get; set; }

        /// <summary>
        /// Same object as DS_OrderConnection, ignored when serializing so it is not written twice.
        /// </summary>
        [JsonIgnore]
        public DS_OrderConnection? Connection { get { return DS_OrderConnection; } }
    }
}
