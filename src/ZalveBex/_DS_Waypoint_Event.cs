namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;

    /// <summary>
    /// Represents the base type for others to derive from
    /// </summary>
    public class _DS_Waypoint_Event : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the WaypointId
        /// </summary>
        public string WaypointId { get; set; }

        /// <summary>
        /// Gets or sets the Waypoint
        /// </summary>
        public _DS_WaypointLocation Waypoint { get; set; }

        /// <summary>
        /// Gets or sets the EventType
        /// </summary>
        public string EventType { get; set; }

        /// <summary>
        /// Gets or sets the Instructions
        /// </summary>
        public string Instructions { get; set; }

        /// <summary>
        /// Converts the object to its inputs object
        /// </summary>
        /// <returns>The inputs representation</returns>
        public _DS_Waypoint_EventInputs ToGraphQLInputs() => new(this);
    }

    /// <summary>
    /// Inputs for connecting a DS_Waypoint_Event entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_Waypoint_EventInputs : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the WaypointId
        /// </summary>
        public string WaypointId { get; set; }

        /// <summary>
        /// Gets or sets the EventType
        /// </summary>
        public string EventType { get; set; }

        /// <summary>
        /// Gets or sets the Instructions
        /// </summary>
        public string Instructions { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_Waypoint_EventInputs"/> class
        /// </summary>
        /// <param name="dsWaypointEvent">The object to copy properties from</param>
        public _DS_Waypoint_EventInputs(_DS_Waypoint_Event dsWaypointEvent)
        {
          // Only WaypointId is sent for the checkpoint. The nested Waypoint object is dropped, so
          // a waypoint edited locally is not part of this event's inputs.
          WaypointId = dsWaypointEvent.WaypointId;
          // EventType is a string key into the event-type dictionary. It is copied without
          // checking that the key exists there.
          EventType = dsWaypointEvent.EventType;
          Instructions = dsWaypointEvent.Instructions;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_Waypoint_EventInputs"/> class
        /// </summary>
        public _DS_Waypoint_EventInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_Waypoint_EventResult
    {
        /// <summary>
        /// Gets or sets the DS_Waypoint_Event entity
        /// </summary>
        [JsonProperty("dsWaypointEvent")]
        public _DS_Waypoint_Event DS_Waypoint_Event { get; set; }
    }
}
