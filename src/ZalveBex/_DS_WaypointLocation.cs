namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using System;
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;
    using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

    /// <summary>
    /// Represents the base type for others to derive from
    /// </summary>
    public class _DS_WaypointLocation : GraphQLEntityBase, _IDS_ReplicationStatus
    {
        /// <summary>
        /// Used for GraphQL queries requesting all possible fields of data in the object
        /// </summary>
        public const string GraphQLFields = "{id dsWaypointLocationId partitionId partition{id key} organizationId organization{__typename id key entityType} plantId plant{id } code name description active locationType lowerLimit{limit uom} upperLimit{limit uom} status statusMessage sentDtm version}";

        /// <summary>
        /// Used for GraphQL queries requesting all fields along with additional information about the entity's data
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id dsWaypointLocationId partitionId partition{id key} organizationId organization{__typename id key entityType} plantId plant{id } code name description active locationType lowerLimit{limit uom} upperLimit{limit uom} status statusMessage sentDtm version _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        /// <summary>
        /// Gets or sets the PartitionId
        /// </summary>
        public string PartitionId { get; set; }

        /// <summary>
        /// Gets or sets the Partition
        /// </summary>
        public _Partition Partition { get; set; }

        /// <summary>
        /// Gets or sets the OrganizationId
        /// </summary>
        public string OrganizationId { get; set; }

        /// <summary>
        /// Gets or sets the Organization
        /// </summary>
        public _DS_Organization Organization { get; set; }

        /// <summary>
        /// Gets or sets the PlantId
        /// </summary>
        public string PlantId { get; set; }

        /// <summary>
        /// Gets or sets the Plant
        /// </summary>
        public _DS_Plant Plant { get; set; }

        /// <summary>
        /// Gets or sets the Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Active
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets the LocationType
        /// </summary>
        public string LocationType { get; set; }

        /// <summary>
        /// Gets or sets the LowerLimit
        /// </summary>
        public _DS_TemperatureLimit LowerLimit { get; set; }

        /// <summary>
        /// Gets or sets the UpperLimit
        /// </summary>
        public _DS_TemperatureLimit UpperLimit { get; set; }

        /// <summary>
        /// Gets or sets the Status
        /// </summary>
        public IMSReplicantStatus? Status { get; set; }

        /// <summary>
        /// Gets or sets the StatusMessage
        /// </summary>
        public string StatusMessage { get; set; }

        /// <summary>
        /// Gets or sets the SentDtm
        /// </summary>
        public DateTime? SentDtm { get; set; }

        /// <summary>
        /// Gets or sets the Version
        /// </summary>
        public long? Version { get; set; }

        /// <summary>
        /// Converts the object to its inputs object
        /// </summary>
        /// <returns>The inputs representation</returns>
        public _DS_WaypointLocationInputs ToGraphQLInputs() => new(this);
    }

    /// <summary>
    /// Inputs for connecting a DS_WaypointLocation entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_WaypointLocationInputs
    {
        /// <summary>
        /// Gets or sets the PartitionId
        /// </summary>
        public string PartitionId { get; set; }

        /// <summary>
        /// Gets or sets the OrganizationId
        /// </summary>
        public string OrganizationId { get; set; }

        /// <summary>
        /// Gets or sets the PlantId
        /// </summary>
        public string PlantId { get; set; }

        /// <summary>
        /// Gets or sets the Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Active
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets the LocationType
        /// </summary>
        public string LocationType { get; set; }

        /// <summary>
        /// Gets or sets the LowerLimit
        /// </summary>
        public _DS_TemperatureLimitInputs LowerLimit { get; set; }

        /// <summary>
        /// Gets or sets the UpperLimit
        /// </summary>
        public _DS_TemperatureLimitInputs UpperLimit { get; set; }

        /// <summary>
        /// Gets or sets the Status
        /// </summary>
        public IMSReplicantStatus? Status { get; set; }

        /// <summary>
        /// Gets or sets the StatusMessage
        /// </summary>
        public string StatusMessage { get; set; }

        /// <summary>
        /// Gets or sets the SentDtm
        /// </summary>
        public DateTime? SentDtm { get; set; }

        /// <summary>
        /// Gets or sets the Version
        /// </summary>
        public long? Version { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_WaypointLocationInputs"/> class
        /// </summary>
        /// <param name="dsWaypointLocation">The object to copy properties from</param>
        public _DS_WaypointLocationInputs(_DS_WaypointLocation dsWaypointLocation)
        {
          // Linked partition, organization and plant go across by id only. The nested Plant,
          // Partition and Organization objects are not copied.
          PartitionId = dsWaypointLocation.PartitionId;
          OrganizationId = dsWaypointLocation.OrganizationId;
          PlantId = dsWaypointLocation.PlantId;
          Code = dsWaypointLocation.Code;
          Name = dsWaypointLocation.Name;
          Description = dsWaypointLocation.Description;
          // Active is a non-nullable bool. A location read without the active field arrives as
          // false and is sent back as false.
          Active = dsWaypointLocation.Active;
          // LocationType is a plain string key into the location-type dictionary. Nothing here
          // checks it against that list.
          LocationType = dsWaypointLocation.LocationType;
          // A location queried without lowerLimit or upperLimit gives null for that limit. Each
          // other limit becomes a new inputs object holding the same Limit and UOM values.
          LowerLimit = dsWaypointLocation.LowerLimit?.ToGraphQLInputs();
          // The two limits are converted independently. No check is made that the lower limit is
          // below the upper one, or that both use the same UOM.
          UpperLimit = dsWaypointLocation.UpperLimit?.ToGraphQLInputs();
          Status = dsWaypointLocation.Status;
          StatusMessage = dsWaypointLocation.StatusMessage;
          // SentDtm and Version are copied unchanged, carrying over the version the location was
          // read with.
          SentDtm = dsWaypointLocation.SentDtm;
          Version = dsWaypointLocation.Version;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_WaypointLocationInputs"/> class
        /// </summary>
        public _DS_WaypointLocationInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_WaypointLocationResult
    {
        /// <summary>
        /// Gets or sets the DS_WaypointLocation entity
        /// </summary>
        [JsonProperty("dsWaypointLocation")]
        public _DS_WaypointLocation DS_WaypointLocation { get; set; }
    }

    /// <summary>
    /// Represents an connection of DS_WaypointLocation entities that implement the Connection specification
    /// </summary>
    public class DS_WaypointLocationConnection : Connection<_DS_WaypointLocation>
    {
    }

    /// <summary>
    /// Represents an general result from a connection result in GraphQL
    /// </summary>
    public class DS_WaypointLocationConnectionResult
    {
        /// <summary>
        /// Gets or sets the DS_WaypointLocation entity
        /// </summary>
        [JsonProperty("dsWaypointLocationConnection")]
        public DS_WaypointLocationConnection DS_WaypointLocationConnection { get; set; }

        /// <summary>
        /// Gets the typed result for the results
        /// </summary>
        [JsonIgnore]
        public DS_WaypointLocationConnection Connection => DS_WaypointLocationConnection;
    }
}
