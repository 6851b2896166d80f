namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile;

/// <summary>
/// Authorization state of a device domain.
/// </summary>
public enum DeviceDomainAuthStatus
{
    Pending,
    Authorized,
    Revoked,
}
