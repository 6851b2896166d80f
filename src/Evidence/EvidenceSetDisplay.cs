namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence;

/// <summary>
/// How an app lays out the evidence sets it offers.
/// </summary>
public enum EvidenceSetDisplay
{
    List,
    Grid,
}
