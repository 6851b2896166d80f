/*
 * Holds only an id, a partition and status members; the same status, message, sent-time and
 * version members recur in both other _IDS interfaces.
 */
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

public interface _IDS_ReplicationStatus
{
    string Id { get; }
    string? PartitionId { get; set; }
    _Partition? Partition { get; set; }
    IMSReplicantStatus? Status { get; set; }
    string? StatusMessage { get; set; }
    DateTime? SentDtm { get; set; }
    long? Version { get; set; }
}
