namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore;

/// <summary>
/// Whether a refresh token handle stays the same (ReUse) or is replaced on each use (OneTimeOnly).
/// </summary>
public enum RefreshTokenUsage
{
    ReUse,
    OneTimeOnly,
}
