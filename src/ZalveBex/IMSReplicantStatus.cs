namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

/// <summary>
/// Replication state; an item moves from Created or Updated to SentToIMS.
/// </summary>
public enum IMSReplicantStatus
{
    /// <summary>
    /// not yet sent to IMS
    /// </summary>
    Created,

    /// <summary>
    /// waiting to be bent to IMS
    /// </summary>
    Updated,

    /// <summary>
    /// sent to IMS
    /// </summary>
    SentToIMS,
}
