namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

/// <summary>
/// Template replication state, with the same stages as IMSReplicantStatus.
/// </summary>
public enum IMSTemplateStatus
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
