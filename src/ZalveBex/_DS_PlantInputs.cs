namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using System;
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;

    /// <summary>
    /// Inputs for connecting a DS_Plant entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_PlantInputs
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
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Address
        /// </summary>
        public _DS_AddressInputs Address { get; set; }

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
        /// Initializes a new instance of the <see cref="_DS_PlantInputs"/> class
        /// </summary>
        /// <param name="dsPlant">The object to copy properties from</param>
        public _DS_PlantInputs(_DS_Plant dsPlant)
        {
          // Copies only the writable scalar fields and the address. Server-side data such as the
          // id and any linked objects is never sent back on a change. The source plant must be
          // non-null.
          PartitionId = dsPlant.PartitionId;
          OrganizationId = dsPlant.OrganizationId;
          Code = dsPlant.Code;
          Name = dsPlant.Name;
          Description = dsPlant.Description;
          // A plant read without its address gives inputs without one.
          Address = dsPlant.Address?.ToGraphQLInputs();
          Status = dsPlant.Status;
          StatusMessage = dsPlant.StatusMessage;
          // SentDtm and Version are passed through unchanged, so the inputs carry the same
          // replication stamp and version the plant was read with.
          SentDtm = dsPlant.SentDtm;
          Version = dsPlant.Version;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_PlantInputs"/> class
        /// </summary>
        public _DS_PlantInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_PlantResult
    {
        /// <summary>
        /// Gets or sets the DS_Plant entity
        /// </summary>
        [JsonProperty("dsPlant")]
        public _DS_Plant DS_Plant { get; set; }
    }

    /// <summary>
    /// Represents an connection of DS_Plant entities that implement the Connection specification
    /// </summary>
    public class DS_PlantConnection : Connection<_DS_Plant>
    {
    }

    /// <summary>
    /// Represents an general result from a connection result in GraphQL
    /// </summary>
    public class DS_PlantConnectionResult
    {
        /// <summary>
        /// Gets or sets the DS_Plant entity
        /// </summary>
        [JsonProperty("dsPlantConnection")]
        public DS_PlantConnection DS_PlantConnection { get; set; }

        /// <summary>
        /// Gets the typed result for the results
        /// </summary>
        [JsonIgnore]
        public DS_PlantConnection Connection => DS_PlantConnection;
    }
}
