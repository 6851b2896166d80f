/*
 * Client-side GraphQL model of a partition: a key, purpose, domain configurations, owner, tags, an
 * optional parent and a description. ToGraphQLInputs builds _PartitionInputs, turning each
 * configuration into _DomainConfigInputs. The result and connection wrappers receive single-item
 * and paged responses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _Partition : GraphQLEntityBase
  {
    public String Key { get; set; }
    public String Purpose { get; set; }
    public List<_DomainConfig> Configurations { get; set; }

    public String OwnedBy { get; set; }
    public List<String> Tags { get; set; }
    public String ParentId { get; set; }
    public _Partition Parent { get; set; }
    public String Description { get; set; }
    public DateTime CreateDate { get; set; }

    /// <summary>
    /// The parent is fetched as id and key only, so Parent is a partly filled _Partition, not the
    /// full tree.
    /// </summary>
    public new const String GraphQLFields =
      "{id partitionId key purpose configurations{domain serializationType configStructureVersion value} ownedBy tags parentId parent{id key} description createDate}";

    public new const String GraphQLFieldsWithContext =
      "{id partitionId key purpose configurations{domain serializationType configStructureVersion value} ownedBy tags parentId parent{id key} description createDate _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

    public _PartitionInputs ToGraphQLInputs() => new _PartitionInputs(this);
  }
  public class _PartitionInputs
  {
    public String Key { get; set; }
    public String Purpose { get; set; }
    public List<_DomainConfigInputs> Configurations { get; set; }

    public String OwnedBy { get; set; }
    public List<String> Tags { get; set; }
    public String ParentId { get; set; }
    public String Description { get; set; }
    /// <summary>
    /// Copies ParentId but not Parent, and CreateDate is left out of the inputs altogether.
    /// </summary>
    public _PartitionInputs(in _Partition partition)
    {
      Key = partition.Key;
      Purpose = partition.Purpose;
      // A null Configurations list stays null; otherwise each _DomainConfig becomes a new
      // _DomainConfigInputs, in the same order.
      Configurations = partition.Configurations?.Select(x => x.ToGraphQLInputs()).ToList();
      OwnedBy = partition.OwnedBy;
      // Assigns the same List reference, so the inputs and the partition share one tag list; a
      // change through either is seen by both.
      Tags = partition.Tags;
      ParentId = partition.ParentId;
      Description = partition.Description;
    }
    public _PartitionInputs()
    {
    }
  }
  //GraphQL Query Operation Result Containing a _Partition
  public class PartitionResult
  {
    [JsonProperty(PropertyName = "partition")]
    public _Partition Partition { get; set; }
  }

  public class PartitionConnection : Connection<_Partition>
  {
    public PartitionConnection()
      : base() { }
  }

  public class PartitionConnectionResult
  {
    [JsonProperty(PropertyName = "partitionConnection")]
    public PartitionConnection PartitionConnection { get; set; }
    [JsonIgnore]
    public PartitionConnection Connection => PartitionConnection;
  }
}
