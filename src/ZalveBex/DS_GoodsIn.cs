/*
 * Models a goods-in record fetched through GraphQL and turns it into input form. GraphQLFields
 * names the fields to request, and the WithContext variant adds the _context block. The response
 * fills _DS_GoodsIn, whose ToGraphQLInputs builds _DS_GoodsInInputs. That object keeps the ids and
 * scalars, drops the nested partition and order objects, and converts each line item and waypoint
 * event through its own ToGraphQLInputs.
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
    public class _DS_GoodsIn : GraphQLEntityBase, _IDS_ReplicationStatus
    {
        /// <summary>
        /// The nested selections ask only for id and key of the partition and order, and only id of
        /// each product, so those navigation objects arrive partly filled.
        /// </summary>
        public const string GraphQLFields = @"{id dsGoodsInId partitionId partition{id key} cloneId orderId order{id key} receivedDtm temperature lineItems{productId product{id } quantityOrdered quantityReceived} events{eventId eventType waypointId timestamp} ruleId status statusMessage sentDtm version}";
        public const string GraphQLFieldsWithContext = @"{id dsGoodsInId partitionId partition{id key} cloneId orderId order{id key} receivedDtm temperature lineItems{productId product{id } quantityOrdered quantityReceived} events{eventId eventType waypointId timestamp} ruleId status statusMessage sentDtm version _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
         

        public string? PartitionId { get; set; }
        public _Partition? Partition { get; set; }
        public string? CloneId { get; set; }
        public string? OrderId { get; set; }
        public _DS_Order? Order { get; set; }
        public DateTime? ReceivedDtm { get; set; }
        public decimal? Temperature { get; set; }
        public List<_DS_GoodsInLine>? LineItems { get; set; }
        public List<_DS_GoodsInWaypointEvent>? Events { get; set; }
        public string? RuleId { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }

        public _DS_GoodsInInputs ToGraphQLInputs()
        {
            return new _DS_GoodsInInputs(this);
        }
    }

    public class _DS_GoodsInInputs
    {
        public string? PartitionId { get; set; }
        public string? CloneId { get; set; }
        public string? OrderId { get; set; }
        public DateTime? ReceivedDtm { get; set; }
        public decimal? Temperature { get; set; }
        public List<_DS_GoodsInLineInputs>? LineItems { get; set; }
        public List<_DS_GoodsInWaypointEventInputs>? Events { get; set; }
        public string? RuleId { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }

        public _DS_GoodsInInputs(_DS_GoodsIn dsGoodsIn)
        {
            PartitionId = dsGoodsIn.PartitionId;
            CloneId = dsGoodsIn.CloneId;
            OrderId = dsGoodsIn.OrderId;
            ReceivedDtm = dsGoodsIn.ReceivedDtm;
            Temperature = dsGoodsIn.Temperature;
            // Each line becomes a new _DS_GoodsInLineInputs in a new list, so later edits to the
            // inputs do not touch the entity's lists; a null list stays null and an empty list
            // stays empty.
            LineItems = dsGoodsIn.LineItems?.Select(x => x.ToGraphQLInputs()).ToList();
            Events = dsGoodsIn.Events?.Select(x => x.ToGraphQLInputs()).ToList();
            RuleId = dsGoodsIn.RuleId;
            Status = dsGoodsIn.Status;
            StatusMessage = dsGoodsIn.StatusMessage;
            SentDtm = dsGoodsIn.SentDtm;
            Version = dsGoodsIn.Version;
        }
        /// <summary>
        /// The parameterless constructor leaves every property null, so inputs can be built by
        /// hand.
        /// </summary>
        public _DS_GoodsInInputs()
        {
            
        }
    }
    public class DS_GoodsInResult
    {
        /// <summary>
        /// Maps the dsGoodsIn field of a single-record response.
        /// </summary>
        [JsonProperty("dsGoodsIn")]
        public _DS_GoodsIn? DS_GoodsIn { get; set; }
    }

    

    public class DS_GoodsInConnection : Connection<_DS_GoodsIn>
    {
       
    }

    public class DS_GoodsInConnectionResult
    {
        [JsonProperty("dsGoodsInConnection")]
        public DS_GoodsInConnection? DS_GoodsInConnection { get; set; }

        /// <summary>
        /// Alias for the same connection object, ignored when serializing so it is not written
        /// twice.
        /// </summary>
        [JsonIgnore]
        public DS_GoodsInConnection? Connection { get { return DS_GoodsInConnection; } }
    }
}
