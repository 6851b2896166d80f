namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence;

/// <summary>
/// State of uploaded device evidence.
/// </summary>
public enum EvidenceStatus
{
    Uploaded,
    Verified,
    Rejected,
}
