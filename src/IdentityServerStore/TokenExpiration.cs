namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore;

/// <summary>
/// How a refresh token's lifetime runs: renewed on use (Sliding) or fixed (Absolute).
/// </summary>
public enum TokenExpiration
{
    Sliding,
    Absolute,
}
