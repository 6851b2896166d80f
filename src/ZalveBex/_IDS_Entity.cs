/*
 * Most references here pair an id string with a nullable object, and nothing keeps the two in
 * agreement. The trailing status, message, sent-time and version members match
 * _IDS_ReplicationStatus. Only Id is read-only.
 */
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentStore;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

public interface _IDS_Entity
{
    string Id { get; }
    string? PartitionId { get; set; }
    _Partition? Partition { get; set; }
    DS_EntityType EntityType { get; set; }
    string? Key { get; set; }
    string? Name { get; set; }
    string? PartyId { get; set; }
    _Party? Party { get; set; }
    bool? UsesMarketplace { get; set; }
    string? LogoId { get; set; }
    _DocumentLocator? Logo { get; set; }
    string? ImageId { get; set; }
    _DocumentLocator? Image { get; set; }
    /// <summary>
    /// Status is nullable, so null stays distinct from IMSReplicantStatus.Created, which is 0.
    /// </summary>
    IMSReplicantStatus? Status { get; set; }
    string? StatusMessage { get; set; }
    DateTime? SentDtm { get; set; }
    long? Version { get; set; }
}
