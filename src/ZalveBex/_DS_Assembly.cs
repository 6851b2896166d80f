/*
 * Defines an assembly record built from sub-assemblies and ingredients, each with a planned
 * quantity and instructions, plus replication status fields. Reading uses the GraphQL selection
 * strings, which fetch linked partition, organization, workflow, sub-assembly and ingredient
 * objects only to ids and a few key fields. ToGraphQLInputs converts to _DS_AssemblyInputs,
 * keeping ids and scalars and converting each sub-assembly and ingredient use, whose own
 * conversion converts its planned quantity. Result and connection classes map the response keys
 * onto typed properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_Assembly : GraphQLEntityBase, _IDS_ReplicationStatus
    {
        /// <summary>
        /// Nested subAssemblies select only assembly{id}, so the parts of a sub-assembly are not
        /// fetched by this selection; organization adds __typename, key and entityType.
        /// </summary>
        public const string GraphQLFields = @"{id dsAssemblyId partitionId partition{id key} organizationId organization{__typename id key entityType} code description workflowId workflow{id } subAssemblies{assemblyId assembly{id } planQuantity{value uom lossFactor usageQuantity} instructions} ingredients{ingredientId ingredient{id } planQuantity{value uom lossFactor usageQuantity} instructions} classification temperatureRequired type useByDateCategory status statusMessage sentDtm version}";
        /// <summary>
        /// GraphQLFields plus the _context block; both strings have to change together.
        /// </summary>
        public const string GraphQLFieldsWithContext = @"{id dsAssemblyId partitionId partition{id key} organizationId organization{__typename id key entityType} code description workflowId workflow{id } subAssemblies{assemblyId assembly{id } planQuantity{value uom lossFactor usageQuantity} instructions} ingredients{ingredientId ingredient{id } planQuantity{value uom lossFactor usageQuantity} instructions} classification temperatureRequired type useByDateCategory status statusMessage sentDtm version _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";


        public string PartitionId                           { get; set; }
        public _Partition Partition                         { get; set; }
        public string OrganizationId                        { get; set; }
        public _DS_Organization Organization                { get; set; }
        public string Code                                  { get; set; }
        public string Description                           { get; set; }
        public string WorkflowId                            { get; set; }
        public _DS_Workflow Workflow                        { get; set; }
        public List<_DS_AssemblyUse> SubAssemblies          { get; set; }
        public List<_DS_IngredientUse> Ingredients          { get; set; }
        public string Classification                        { get; set; }
        public string TemperatureRequired                   { get; set; }
        public string Type                                  { get; set; }
        public string UseByDateCategory                     { get; set; }
        /// <summary>
        /// Nullable enum initialised to null, so null means no status was returned rather than the
        /// enum's first value.
        /// </summary>
        public IMSReplicantStatus? Status                   { get; set; } = default;
        public string StatusMessage                         { get; set; }
        public DateTime? SentDtm                            { get; set; }
        public long? Version                                { get; set; }

        /// <summary>
        /// Conversion runs down the whole tree in one call; see the constructor for what is dropped
        /// and what must be non-null.
        /// </summary>
        public _DS_AssemblyInputs ToGraphQLInputs()
        {
            return new _DS_AssemblyInputs(this);
        }
    }

    public class _DS_AssemblyInputs
    {
        public string PartitionId                           { get; set; }
        public string OrganizationId                        { get; set; }
        public string Code                                  { get; set; }
        public string Description                           { get; set; }
        public string WorkflowId                            { get; set; }
        public List<_DS_AssemblyUseInputs> SubAssemblies    { get; set; }
        public List<_DS_IngredientUseInputs> Ingredients    { get; set; }
        public string Classification                        { get; set; }
        public string TemperatureRequired                   { get; set; }
        public string Type                                  { get; set; }
        public string UseByDateCategory                     { get; set; }
        /// <summary>
        /// Nullable like on the read type, so a null status is sent as null.
        /// </summary>
        public IMSReplicantStatus? Status                   { get; set; } = default;
        public string StatusMessage                         { get; set; }
        public DateTime? SentDtm                            { get; set; }
        public long? Version                                { get; set; }

        /// <summary>
        /// Copies ids and scalars; Partition, Organization and Workflow objects are dropped. A null
        /// SubAssemblies or Ingredients list stays null, but every element must have a
        /// PlanQuantity, since each element's conversion reads it without a null check and throws
        /// NullReferenceException otherwise.
        /// </summary>
        public _DS_AssemblyInputs(_DS_Assembly dsAssembly)
        {
            PartitionId = dsAssembly.PartitionId;
            OrganizationId = dsAssembly.OrganizationId;
            Code = dsAssembly.Code;
            Description = dsAssembly.Description;
            WorkflowId = dsAssembly.WorkflowId;
            SubAssemblies = dsAssembly.SubAssemblies?.Select(x => x.ToGraphQLInputs()).ToList();
            Ingredients = dsAssembly.Ingredients?.Select(x => x.ToGraphQLInputs()).ToList();
            Classification = dsAssembly.Classification;
            TemperatureRequired = dsAssembly.TemperatureRequired;
            Type = dsAssembly.Type;
            UseByDateCategory = dsAssembly.UseByDateCategory;
            Status = dsAssembly.Status;
            StatusMessage = dsAssembly.StatusMessage;
            SentDtm = dsAssembly.SentDtm;
            Version = dsAssembly.Version;
        }

        public _DS_AssemblyInputs()
        {
        }
    }


    public class DS_AssemblyResult
    {
        /// <summary>
        /// Maps the response key dsAssembly onto this property.
        /// </summary>
        [JsonProperty(PropertyName = "dsAssembly")]        public _DS_Assembly DS_Assembly { get; set; }
    }
    
    public class DS_AssemblyConnection : Connection<_DS_Assembly>
    {
    }

    public class DS_AssemblyConnectionResult
    {
        [JsonProperty(PropertyName = "dsAssemblyConnection")]      public DS_AssemblyConnection  DS_AssemblyConnection   { get; set; }
        /// <summary>
        /// Same object as DS_AssemblyConnection; JsonIgnore keeps the alias out of JSON.
        /// </summary>
        [JsonIgnore]                                               public DS_AssemblyConnection  Connection              => DS_AssemblyConnection;
    }
}
