namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile;

/// <summary>
/// Claim types a login identity accepts; with None only the listed domain values may be claimed.
/// </summary>
public enum LoginIdentityClaimDescType
{
    None,
    UserId,
    Email,
    Phone,
}
