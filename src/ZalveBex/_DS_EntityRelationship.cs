/*
 * Models a directed link from one entity to another, from FromId and From to ToId and To, with a
 * relationship type, replication status and version. Its field lists cover the customer, supplier
 * and employee subclasses through inline fragments. They request __typename and entityType on both
 * end entities, which are the two values DS_EntitySubClassConverter chooses a subclass by.
 * ToGraphQLInputs passes the relationship to _DS_EntityRelationshipInputs.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using System;
    using System.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// A DS_EntityRelationship describes directional connection from one DS_Entity to another.
    /// </summary>
    public class _DS_EntityRelationship : GraphQLEntityBase, _IDS_EntityRelationship, _IDS_ReplicationStatus
    {
        /// <summary>
        /// From and to are requested only as summaries (id, key and entityType), so fields such as
        /// From.Name stay null after reading. The DS_SupplierRelationship fragment also pulls the
        /// full address and contact, and the other two fragments pull their subclass strings.
        /// </summary>
        public new const string GraphQLFields = "{__typename id dsEntityRelationshipId partitionId partition{id key} fromId from{__typename id key entityType} toId to{__typename id key entityType} type toKey status statusMessage sentDtm version ... on DS_CustomerRelationship{customerType} ... on DS_SupplierRelationship{group supplierType address{name address1 address2 type building city country postalCode region stateProv latitude longitude} contact{email name telephone}} ... on DS_EmployeeRelationship{eMail jobTitle employeeStatus}}";
        /// <summary>
        /// The same selection, followed by a _context block of event metadata fields.
        /// </summary>
        public new const string GraphQLFieldsWithContext = "{__typename id dsEntityRelationshipId partitionId partition{id key} fromId from{__typename id key entityType} toId to{__typename id key entityType} type toKey status statusMessage sentDtm version ... on DS_CustomerRelationship{customerType} ... on DS_SupplierRelationship{group supplierType address{name address1 address2 type building city country postalCode region stateProv latitude longitude} contact{email name telephone}} ... on DS_EmployeeRelationship{eMail jobTitle employeeStatus} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        /// <summary>
        /// Filled from the __typename the lists request first, since Json.NET matches names
        /// ignoring case when no exact match exists.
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
        /// FromId
        /// </summary>
        public string FromId { get; set; }

        /// <summary>
        /// From
        /// </summary>
        public _DS_Entity From { get; set; }

        /// <summary>
        /// ToId
        /// </summary>
        public string ToId { get; set; }

        /// <summary>
        /// To
        /// </summary>
        public _DS_Entity To { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        public DS_RelationshipType Type { get; set; }

        /// <summary>
        /// ToKey
        /// </summary>
        public string ToKey { get; set; }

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
        /// Subclasses declare their own ToGraphQLInputs, which hide this one. Which version runs
        /// depends on the static type of the reference, and only the subclass versions include
        /// subclass fields.
        /// </summary>
        public _DS_EntityRelationshipInputs ToGraphQLInputs() => new _DS_EntityRelationshipInputs(this);
    }
}
