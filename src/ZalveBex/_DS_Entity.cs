/*
 * Models an entity whose concrete kind is a member or an organization, together with the field
 * lists that request it from GraphQL. The lists ask for __typename and entityType and use inline
 * fragments for the fields that the subclasses _DS_Member and _DS_Organization hold.
 * DS_EntitySubClassConverter uses those two values to choose the subclass. ToGraphQLInputs
 * flattens an entity into _DS_EntityInputs, keeping ids rather than nested objects. The Result and
 * Connection wrappers bind the dsEntity and dsEntityConnection response keys.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// A ZalveBex - Entity
    /// </summary>
    public class _DS_Entity : GraphQLEntityBase, _IDS_Entity, _IDS_ReplicationStatus
    {
        /// <summary>
        /// Nested objects are requested only as ids plus a few keys: partition id and key, party
        /// type, and logo and image hash. The DS_Member and DS_Organization fragments add
        /// addresses, and for organizations also types, web URL, description and contacts, only
        /// when the returned object is of that type.
        /// </summary>
        public new const string GraphQLFields = "{__typename id dsEntityId partitionId partition{id key} entityType key name partyId party{__typename id key partyType} usesMarketplace logoId logo{id hash} imageId image{id hash} status statusMessage sentDtm version ... on DS_Member{addresses{name address1 address2 type building city country postalCode region stateProv latitude longitude}} ... on DS_Organization{organizationTypes webUrl description addresses{name address1 address2 type building city country postalCode region stateProv latitude longitude} contacts{email name telephone}}}";
        /// <summary>
        /// Same as GraphQLFields, plus a _context block requesting effective, event, hash, note,
        /// ordinal, role, transId, ts and related fields.
        /// </summary>
        public new const string GraphQLFieldsWithContext = "{__typename id dsEntityId partitionId partition{id key} entityType key name partyId party{__typename id key partyType} usesMarketplace logoId logo{id hash} imageId image{id hash} status statusMessage sentDtm version ... on DS_Member{addresses{name address1 address2 type building city country postalCode region stateProv latitude longitude}} ... on DS_Organization{organizationTypes webUrl description addresses{name address1 address2 type building city country postalCode region stateProv latitude longitude} contacts{email name telephone}} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        /// <summary>
        /// Receives the __typename field the lists request first. Json.NET falls back to a
        /// case-insensitive name match, so the capital N does not stop binding.
        /// </summary>
        [JsonProperty(PropertyName="__typeName")]
        public string _TypeName { get; set; }

        /// <summary>
        /// PartitionId
        /// </summary>
        public string PartitionId { get; set; }

        /// <summary>
        /// Partition
        /// </summary>
        public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }

        /// <summary>
        /// EntityType
        /// </summary>
        public DS_EntityType EntityType { get; set; }

        /// <summary>
        /// Key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// PartyId
        /// </summary>
        public string PartyId { get; set; }

        /// <summary>
        /// Party
        /// </summary>
        public CALDATO.Protocols.GraphQL.Client.Types.Economy._Party Party { get; set; }

        /// <summary>
        /// UsesMarketplace
        /// </summary>
        public bool? UsesMarketplace { get; set; }

        /// <summary>
        /// LogoId
        /// </summary>
        public string LogoId { get; set; }

        /// <summary>
        /// Logo
        /// </summary>
        public CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocumentLocator Logo { get; set; }

        /// <summary>
        /// ImageId
        /// </summary>
        public string ImageId { get; set; }

        /// <summary>
        /// Image
        /// </summary>
        public CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocumentLocator Image { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public IMSReplicantStatus? Status { get; set; }

        /// <summary>
        /// StatusMessage
        /// </summary>
        public string StatusMessage { get; set; }

        /// <summary>
        /// SentDtm
        /// </summary>
        public System.DateTime? SentDtm { get; set; }

        /// <summary>
        /// Version
        /// </summary>
        public long? Version { get; set; }

        /// <summary>
        /// This method is shadowed in _DS_Member and _DS_Organization. When it is called through a
        /// _DS_Entity reference, this version runs and subclass fields such as addresses are not
        /// copied.
        /// </summary>
        public _DS_EntityInputs ToGraphQLInputs() => new _DS_EntityInputs(this);
    }
    /// <summary>
    /// Inputs class for _DS_Entity
    /// </summary>
    public class _DS_EntityInputs
    {

        /// <summary>
        /// Copies the twelve scalar and id fields. The nested Partition, Party, Logo and Image
        /// objects and _TypeName are not carried over, so the inputs refer to them only through
        /// PartitionId, PartyId, LogoId and ImageId.
        /// </summary>
        public _DS_EntityInputs(_DS_Entity dsEntity)
        {
            this.PartitionId = dsEntity.PartitionId;
            this.EntityType = dsEntity.EntityType;
            this.Key = dsEntity.Key;
            this.Name = dsEntity.Name;
            this.PartyId = dsEntity.PartyId;
            this.UsesMarketplace = dsEntity.UsesMarketplace;
            this.LogoId = dsEntity.LogoId;
            this.ImageId = dsEntity.ImageId;
            this.Status = dsEntity.Status;
            this.StatusMessage = dsEntity.StatusMessage;
            this.SentDtm = dsEntity.SentDtm;
            this.Version = dsEntity.Version;
        }

        /// <summary>
        /// Leaves every property null or default, so callers can fill in just the fields they need.
        /// </summary>
        public _DS_EntityInputs()
        {
        }

        /// <summary>
        /// PartitionId
        /// </summary>
        public string PartitionId { get; set; }

        /// <summary>
        /// EntityType
        /// </summary>
        public DS_EntityType EntityType { get; set; }

        /// <summary>
        /// Key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// PartyId
        /// </summary>
        public string PartyId { get; set; }

        /// <summary>
        /// UsesMarketplace
        /// </summary>
        public bool? UsesMarketplace { get; set; }

        /// <summary>
        /// LogoId
        /// </summary>
        public string LogoId { get; set; }

        /// <summary>
        /// ImageId
        /// </summary>
        public string ImageId { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public IMSReplicantStatus? Status { get; set; }

        /// <summary>
        /// StatusMessage
        /// </summary>
        public string StatusMessage { get; set; }

        /// <summary>
        /// SentDtm
        /// </summary>
        public System.DateTime? SentDtm { get; set; }

        /// <summary>
        /// Version
        /// </summary>
        public long? Version { get; set; }
    }

    /// <summary>
    /// A convenience class to capture DS_EntityResult.
    /// </summary>
    public class DS_EntityResult
    {
        /// <summary>
        /// Binds the dsEntity response key, and the property carries no JsonConverter attribute of
        /// its own.
        /// </summary>
        [JsonProperty(PropertyName = "dsEntity")]
        public _DS_Entity DS_Entity {get; set;}
    }
    /// <summary>
    /// Gives Connection&lt;_DS_Entity&gt; a concrete name for use as the property type of
    /// DS_EntityConnectionResult.
    /// </summary>
    public class DS_EntityConnection : Connection<_DS_Entity> { }
    public class DS_EntityConnectionResult
    {
        [JsonProperty(PropertyName = "dsEntityConnection")]
        public DS_EntityConnection DS_EntityConnection {get; set;}
        /// <summary>
        /// JsonIgnore keeps this shortcut out of JSON, and it returns the object bound from
        /// dsEntityConnection.
        /// </summary>
        [JsonIgnore]
        public DS_EntityConnection Connection => this.DS_EntityConnection;
    }
}
