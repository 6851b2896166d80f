using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
  /// <summary>
  /// A named set of configured evidence properties belonging to a partition.
  /// </summary>
  public class _EvidenceSet: GraphQLEntityBase
  {
    public _EvidenceSetInputs ToGraphQLInputs() => new _EvidenceSetInputs(this);
    // This is the default set of fields.  These fields are defined by the schema.
    public const string GraphQLFields = "{id evidenceSetId partitionId partition{id key} name description properties{evidencePropertyId evidenceProperty{id key propertyType} label labelVisible required}}";
    
    // This is the default set of fields, plus the fields from the _context table.  These fields are defined by the schema.
    public const string GraphQLFieldsWithContext = "{id evidenceSetId partitionId partition{id key} name description properties{evidencePropertyId evidenceProperty{id key propertyType} label labelVisible required} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

    /// <summary>partitionId</summary>
    public string PartitionId { get; set; }

    /// <summary>partition</summary>
    public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }

    /// <summary>name</summary>
    public string Name { get; set; }

    /// <summary>description</summary>
    public string Description { get; set; }

    /// <summary>properties</summary>
    public List<_EvidencePropertyConfig> Properties { get; set; }
  }

  public class _EvidenceSetInputs
  {
    /// <summary>
    /// Partition and the entity id fields are not copied, so only PartitionId links the input to
    /// its partition.
    /// </summary>
    public _EvidenceSetInputs(_EvidenceSet evidenceSet)
    {
      this.PartitionId = evidenceSet.PartitionId;
      this.Name = evidenceSet.Name;
      this.Description = evidenceSet.Description;
      // A null Properties list stays null instead of becoming empty. Each entry is converted in
      // the same order.
      this.Properties = evidenceSet.Properties?.Select(x => x.ToGraphQLInputs()).ToList();
    }

    public _EvidenceSetInputs()
    {
    }

    /// <summary>partitionId</summary>
    public string PartitionId { get; set; }

    /// <summary>name</summary>
    public string Name { get; set; }

    /// <summary>description</summary>
    public string Description { get; set; }

    /// <summary>properties</summary>
    public List<_EvidencePropertyConfigInputs> Properties { get; set; }
  }

  public class EvidenceSetResult
  {
    [Newtonsoft.Json.JsonProperty("evidenceSet", Required = Newtonsoft.Json.Required.Default)]
    public _EvidenceSet EvidenceSet { get; set; }
  }
}
