/*
 * Models an ingredient record fetched through GraphQL and converts it into input form. The field
 * strings select what to request, including nested partition, organization, workflow and supplier
 * objects. The response fills _DS_Ingredient, and ToGraphQLInputs builds _DS_IngredientInputs by
 * copying the id strings and scalar fields while leaving out every nested object. The result
 * classes at the end wrap a single-record response and a paged connection.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_Ingredient : GraphQLEntityBase, _IDS_ReplicationStatus
    {
        /// <summary>
        /// The organization and supplier selections request __typename, and supplier also requests
        /// type, the fields the relationship converters switch on to choose a subclass; the other
        /// nested objects come back with little beyond their id.
        /// </summary>
        public const string GraphQLFields = @"{id dsIngredientId partitionId partition{id key} organizationId organization{__typename id key entityType} code description workflowId workflow{id } supplierId supplier{__typename id  type} group classification temperatureRequired type useByDateCategory status statusMessage sentDtm version}";
        public const string GraphQLFieldsWithContext = @"{id dsIngredientId partitionId partition{id key} organizationId organization{__typename id key entityType} code description workflowId workflow{id } supplierId supplier{__typename id  type} group classification temperatureRequired type useByDateCategory status statusMessage sentDtm version _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
         

        public string? PartitionId { get; set; }
        public _Partition? Partition { get; set; }
        public string? OrganizationId { get; set; }
        public _DS_Organization? Organization { get; set; }
        public string? Code { get; set; }
        public string? Description { get; set; }
        public string? WorkflowId { get; set; }
        public _DS_Workflow? Workflow { get; set; }
        public string? SupplierId { get; set; }
        /// <summary>
        /// Declared as the supplier subclass, though the selection reads only id, type and
        /// __typename for it.
        /// </summary>
        public _DS_SupplierRelationship? Supplier { get; set; }
        public string? Group { get; set; }
        public string? Classification { get; set; }
        public string? TemperatureRequired { get; set; }
        /// <summary>
        /// A free string here, unlike the enum-typed Type on relationship inputs.
        /// </summary>
        public string? Type { get; set; }
        public string? UseByDateCategory { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }

        public _DS_IngredientInputs ToGraphQLInputs()
        {
            return new _DS_IngredientInputs(this);
        }
    }

    public class _DS_IngredientInputs
    {
        public string? PartitionId { get; set; }
        public string? OrganizationId { get; set; }
        public string? Code { get; set; }
        public string? Description { get; set; }
        public string? WorkflowId { get; set; }
        public string? SupplierId { get; set; }
        public string? Group { get; set; }
        public string? Classification { get; set; }
        public string? TemperatureRequired { get; set; }
        public string? Type { get; set; }
        public string? UseByDateCategory { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }

        /// <summary>
        /// Copies fifteen fields one to one. Partition, Organization, Workflow and Supplier are not
        /// carried, only their ids, so a changed supplier must be expressed through SupplierId.
        /// </summary>
        public _DS_IngredientInputs(_DS_Ingredient dsIngredient)
        {
            PartitionId = dsIngredient.PartitionId;
            OrganizationId = dsIngredient.OrganizationId;
            Code = dsIngredient.Code;
            Description = dsIngredient.Description;
            WorkflowId = dsIngredient.WorkflowId;
            SupplierId = dsIngredient.SupplierId;
            Group = dsIngredient.Group;
            Classification = dsIngredient.Classification;
            TemperatureRequired = dsIngredient.TemperatureRequired;
            Type = dsIngredient.Type;
            UseByDateCategory = dsIngredient.UseByDateCategory;
            Status = dsIngredient.Status;
            StatusMessage = dsIngredient.StatusMessage;
            SentDtm = dsIngredient.SentDtm;
            Version = dsIngredient.Version;
        }
        /// <summary>
        /// Leaves all fifteen nullable properties null.
        /// </summary>
        public _DS_IngredientInputs()
        {
            
        }
    }
    public class DS_IngredientResult
    {
        /// <summary>
        /// Maps the dsIngredient field of a single-record response.
        /// </summary>
        [JsonProperty("dsIngredient")]
        public _DS_Ingredient? DS_Ingredient { get; set; }
    }

    

    public class DS_IngredientConnection : Connection<_DS_Ingredient>
    {
       
    }

    public class DS_IngredientConnectionResult
    {
        [JsonProperty("dsIngredientConnection")]
        public DS_IngredientConnection? DS_IngredientConnection { get; set; }

        /// <summary>
        /// Same object as DS_IngredientConnection under a shorter name, ignored when serializing so
        /// it is not written twice.
        /// </summary>
        [JsonIgnore]
        public DS_IngredientConnection? Connection { get { return DS_IngredientConnection; } }
    }
}
