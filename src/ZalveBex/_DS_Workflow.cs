namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;
    using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

    /// <summary>
    /// Represents the base type for others to derive from
    /// </summary>
    public class _DS_Workflow : GraphQLEntityBase, _IDS_ReplicationStatus
    {
        /// <summary>
        /// Used for GraphQL queries requesting all possible fields of data in the object
        /// </summary>
        public const string GraphQLFields = "{id dsWorkflowId partitionId partition{id key} organizationId organization{__typename id key entityType} plantId plant{id } code description sequence{waypointId waypoint{id } eventType instructions} status statusMessage sentDtm version}";

        /// <summary>
        /// Used for GraphQL queries requesting all fields along with additional information about the entity's data
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id dsWorkflowId partitionId partition{id key} organizationId organization{__typename id key entityType} plantId plant{id } code description sequence{waypointId waypoint{id } eventType instructions} status statusMessage sentDtm version _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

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
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Sequence
        /// </summary>
        public List<_DS_Waypoint_Event> Sequence { get; set; }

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
        public _DS_WorkflowInputs ToGraphQLInputs() => new(this);
    }

    /// <summary>
    /// Inputs for connecting a DS_Workflow entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_WorkflowInputs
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
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Sequence
        /// </summary>
        public List<_DS_Waypoint_EventInputs> Sequence { get; set; }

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
        /// Initializes a new instance of the <see cref="_DS_WorkflowInputs"/> class
        /// </summary>
        /// <param name="dsWorkflow">The object to copy properties from</param>
        public _DS_WorkflowInputs(_DS_Workflow dsWorkflow)
        {
          // Linked partition, organization and plant go across by id only. The nested objects read
          // from the query are not sent.
          PartitionId = dsWorkflow.PartitionId;
          OrganizationId = dsWorkflow.OrganizationId;
          PlantId = dsWorkflow.PlantId;
          Code = dsWorkflow.Code;
          Description = dsWorkflow.Description;
          // A workflow read without the sequence field gives a null Sequence. The order of events
          // is kept, and duplicates stay as they are: 3 events in make 3 inputs in the same order.
          // An empty list gives an empty list. Any null entry in the list fails when
          // ToGraphQLInputs is called on it.
          Sequence = dsWorkflow.Sequence?.Select(x => x.ToGraphQLInputs()).ToList();
          // The replication fields are passed through unchanged, so the version sent matches the
          // version read.
          Status = dsWorkflow.Status;
          StatusMessage = dsWorkflow.StatusMessage;
          SentDtm = dsWorkflow.SentDtm;
          Version = dsWorkflow.Version;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_WorkflowInputs"/> class
        /// </summary>
        public _DS_WorkflowInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_WorkflowResult
    {
        /// <summary>
        /// Gets or sets the DS_Workflow entity
        /// </summary>
        [JsonProperty("dsWorkflow")]
        public _DS_Workflow DS_Workflow { get; set; }
    }

    /// <summary>
    /// Represents an connection of DS_Workflow entities that implement the Connection specification
    /// </summary>
    public class DS_WorkflowConnection : Connection<_DS_Workflow>
    {
    }

    /// <summary>
    /// Represents an general result from a connection result in GraphQL
    /// </summary>
    public class DS_WorkflowConnectionResult
    {
        /// <summary>
        /// Gets or sets the DS_Workflow entity
        /// </summary>
        [JsonProperty("dsWorkflowConnection")]
        public DS_WorkflowConnection DS_WorkflowConnection { get; set; }

        /// <summary>
        /// Gets the typed result for the results
        /// </summary>
        [JsonIgnore]
        public DS_WorkflowConnection Connection => DS_WorkflowConnection;
    }
}
