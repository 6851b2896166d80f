/*
 * Holds one waypoint event of a goods-in record and its input form; ToGraphQLInputs copies all
 * four fields unchanged into a new _DS_GoodsInWaypointEventInputs.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_GoodsInWaypointEvent : GraphQLClientBase
    {
       
        public string? EventId { get; set; }
        public string? EventType { get; set; }
        public string? WaypointId { get; set; }
        /// <summary>
        /// Non-nullable, so an event whose JSON lacks timestamp deserializes with DateTime.MinValue
        /// rather than null, and that value is copied into the inputs as it is.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public _DS_GoodsInWaypointEventInputs ToGraphQLInputs()
        {
            return new _DS_GoodsInWaypointEventInputs(this);
        }
    }

    public class _DS_GoodsInWaypointEventInputs : GraphQLClientBase
    {
        public string? EventId { get; set; }
        public string? EventType { get; set; }
        public string? WaypointId { get; set; }
        public DateTime Timestamp { get; set; }

        public _DS_GoodsInWaypointEventInputs(_DS_GoodsInWaypointEvent dsGoodsInWaypointEvent)
        {
            EventId = dsGoodsInWaypointEvent.EventId;
            EventType = dsGoodsInWaypointEvent.EventType;
            WaypointId = dsGoodsInWaypointEvent.WaypointId;
            Timestamp = dsGoodsInWaypointEvent.Timestamp;
        }
        /// <summary>
        /// Leaves the three strings null and Timestamp at DateTime.MinValue.
        /// </summary>
        public _DS_GoodsInWaypointEventInputs()
        {
            
        }
    }
    public class DS_GoodsInWaypointEventResult
    {
        [JsonProperty("dsGoodsInWaypointEvent")]
        public _DS_GoodsInWaypointEvent? DS_GoodsInWaypointEvent { get; set; }
    }
}
