/*
 * Client-side GraphQL model of stored claim data tied to a partition and to a set of claim proofs.
 * Selection strings fix which fields a query asks for. ToGraphQLInputs reduces the entity to its
 * four scalar fields for mutations. The result and connection wrappers receive single-item and
 * paged responses.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
  public class _ClaimData : GraphQLEntityBase
  {

    public String PartitionId { get; set; }
    public EventStore._Partition Partition { get; set; }

    public String Hash { get; set; }
    public String Schema { get; set; }
    public String Data { get; set; }
    public List<String> ClaimProofsIds { get; set; }
    public List<_ClaimProof> ClaimProofs { get; set; }

    /// <summary>
    /// Selects only id and key of the partition and only id of each proof, so Partition and
    /// ClaimProofs arrive partly filled.
    /// </summary>
    public new const String GraphQLFields =
      "{id claimDataId partitionId partition{id key} hash schema data claimProofsIds claimProofs{id }}";

    /// <summary>
    /// The same selection as GraphQLFields plus the _context block of event metadata for the
    /// entity.
    /// </summary>
    public new const String GraphQLFieldsWithContext =
      "{id claimDataId partitionId partition{id key} hash schema data claimProofsIds claimProofs{id } _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

    public _ClaimDataInputs ToGraphQLInputs() => new _ClaimDataInputs(this);
  }
  public class _ClaimDataInputs
  {
    public String PartitionId { get; set; }
    public String Hash { get; set; }
    public String Schema { get; set; }
    public String Data { get; set; }
    /// <summary>
    /// Copies PartitionId, Hash, Schema and Data only; Partition, ClaimProofsIds and ClaimProofs
    /// are left out of the mutation payload.
    /// </summary>
    public _ClaimDataInputs(in _ClaimData claimData)
    {
      PartitionId = claimData.PartitionId;
      Hash = claimData.Hash;
      Schema = claimData.Schema;
      Data = claimData.Data;
    }
    public _ClaimDataInputs()
    {
    }
  }
  //GraphQL Query Operation Result Containing a ClaimData
  public class ClaimDataResult
  {
    [JsonProperty(PropertyName = "claimData")]
    public _ClaimData ClaimData { get; set; }
  }
  public class ClaimDataConnection : Connection<_ClaimData>
  {
    public ClaimDataConnection()
      : base() { }
  }
  public class ClaimDataConnectionResult
  {
    [JsonProperty(PropertyName = "claimDataConnection")]
    public ClaimDataConnection ClaimDataConnection { get; set; }
    [JsonIgnore]
    public ClaimDataConnection Connection => ClaimDataConnection;
  }
}
