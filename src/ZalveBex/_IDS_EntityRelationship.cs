/*
 * Links two _DS_Entity records, each reachable by an id and a nullable object. It adds a
 * relationship type and the same status and version members as _IDS_ReplicationStatus.
 */
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

public interface _IDS_EntityRelationship
{
    string Id { get; }
    string? PartitionId { get; set; }
    _Partition? Partition { get; set; }
    string? FromId { get; set; }
    _DS_Entity? From { get; set; }
    string? ToId { get; set; }
    _DS_Entity? To { get; set; }
    DS_RelationshipType Type { get; set; }
    string? ToKey { get; set; }
    IMSReplicantStatus? Status { get; set; }
    string? StatusMessage { get; set; }
    DateTime? SentDtm { get; set; }
    long? Version { get; set; }
}
