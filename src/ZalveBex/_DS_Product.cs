namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using System;
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;
    using CALDATO.Protocols.GraphQL.Client.Types.DocumentStore;
    using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

    /// <summary>
    /// Represents the base type for others to derive from
    /// </summary>
    public class _DS_Product : GraphQLEntityBase, _IDS_ReplicationStatus
    {
        /// <summary>
        /// Used for GraphQL queries requesting all possible fields of data in the object
        /// </summary>
        public const string GraphQLFields = "{id dsProductId partitionId partition{id key} organizationId organization{__typename id key entityType} code description imageId image{id hash} assemblyId assembly{id } family group1 group2 marketplace status statusMessage sentDtm version}";

        /// <summary>
        /// Used for GraphQL queries requesting all fields along with additional information about the entity's data
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id dsProductId partitionId partition{id key} organizationId organization{__typename id key entityType} code description imageId image{id hash} assemblyId assembly{id } family group1 group2 marketplace status statusMessage sentDtm version _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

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
        /// Gets or sets the Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the ImageId
        /// </summary>
        public string ImageId { get; set; }

        /// <summary>
        /// Gets or sets the Image
        /// </summary>
        public _DocumentLocator Image { get; set; }

        /// <summary>
        /// Gets or sets the AssemblyId
        /// </summary>
        public string AssemblyId { get; set; }

        /// <summary>
        /// Gets or sets the Assembly
        /// </summary>
        public _DS_Assembly Assembly { get; set; }

        /// <summary>
        /// Gets or sets the Family
        /// </summary>
        public string Family { get; set; }

        /// <summary>
        /// Gets or sets the Group1
        /// </summary>
        public string Group1 { get; set; }

        /// <summary>
        /// Gets or sets the Group2
        /// </summary>
        public string Group2 { get; set; }

        /// <summary>
        /// Gets or sets the Marketplace
        /// </summary>
        public bool? Marketplace { get; set; }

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
        public _DS_ProductInputs ToGraphQLInputs() => new(this);
    }

    /// <summary>
    /// Inputs for connecting a DS_Product entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_ProductInputs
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
        /// Gets or sets the Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the ImageId
        /// </summary>
        public string ImageId { get; set; }

        /// <summary>
        /// Gets or sets the AssemblyId
        /// </summary>
        public string AssemblyId { get; set; }

        /// <summary>
        /// Gets or sets the Family
        /// </summary>
        public string Family { get; set; }

        /// <summary>
        /// Gets or sets the Group1
        /// </summary>
        public string Group1 { get; set; }

        /// <summary>
        /// Gets or sets the Group2
        /// </summary>
        public string Group2 { get; set; }

        /// <summary>
        /// Gets or sets the Marketplace
        /// </summary>
        public bool? Marketplace { get; set; }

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
        /// Initializes a new instance of the <see cref="_DS_ProductInputs"/> class
        /// </summary>
        /// <param name="dsProduct">The object to copy properties from</param>
        public _DS_ProductInputs(_DS_Product dsProduct)
        {
            // Only ids are copied for linked records (partition, organization, image, assembly).
            // The nested Partition, Organization, Image and Assembly objects are left behind, so a
            // change refers to them by id alone. Those ids stay as read, even if the nested
            // objects were edited locally.
            PartitionId = dsProduct.PartitionId;
            OrganizationId = dsProduct.OrganizationId;
            Code = dsProduct.Code;
            Description = dsProduct.Description;
            // ImageId is sent even when Image was not part of the query. A null here is copied as
            // null, not filled in from Image.
            ImageId = dsProduct.ImageId;
            AssemblyId = dsProduct.AssemblyId;
            // Family, Group1 and Group2 are copied as plain strings. They are keys into the
            // matching lookup dictionaries, and nothing here checks them against those lists.
            Family = dsProduct.Family;
            Group1 = dsProduct.Group1;
            Group2 = dsProduct.Group2;
            // Marketplace stays a nullable bool, so "not set" (null) is kept separate from false
            // when it is sent.
            Marketplace = dsProduct.Marketplace;
            // Status, StatusMessage, SentDtm and Version come from the replication-status fields.
            // They are copied as read, so this object never advances or resets them.
            Status = dsProduct.Status;
            StatusMessage = dsProduct.StatusMessage;
            SentDtm = dsProduct.SentDtm;
            Version = dsProduct.Version;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_ProductInputs"/> class
        /// </summary>
        public _DS_ProductInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_ProductResult
    {
        /// <summary>
        /// Gets or sets the DS_Product entity
        /// </summary>
        [JsonProperty("dsProduct")]
        public _DS_Product DS_Product { get; set; }
    }

    /// <summary>
    /// Represents an connection of DS_Product entities that implement the Connection specification
    /// </summary>
    public class DS_ProductConnection : Connection<_DS_Product>
    {
    }

    /// <summary>
    /// Represents an general result from a connection result in GraphQL
    /// </summary>
    public class DS_ProductConnectionResult
    {
        /// <summary>
        /// Gets or sets the DS_Product entity
        /// </summary>
        [JsonProperty("dsProductConnection")]
        public DS_ProductConnection DS_ProductConnection { get; set; }

        /// <summary>
        /// Gets the typed result for the results
        /// </summary>
        [JsonIgnore]
        public DS_ProductConnection Connection => DS_ProductConnection;
    }
}
