using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{

/// <summary>
/// Input form of the refresh token policy, with the same defaults as the read-side type.
/// </summary>
public class _RefreshTokenBehaviorInputs : CALDATO.Core.Standard.GraphQLClientBase {

    
    // Gets or sets the refresh token usage.
    public RefreshTokenUsage Usage { get; set; } = RefreshTokenUsage.OneTimeOnly;

    // Gets or sets the refresh token expiration.
    public TokenExpiration Expiration { get; set; } = TokenExpiration.Absolute;

    // Gets or sets a value indicating whether to update the access token claims from the database when this refresh token is used to request a new access token. This allows for claim/profile updates to be reflected in the new access token.
    public bool UpdateAccessTokenClaimsOnRefresh { get; set; } = false;


    /// <summary>
    /// Copies all three settings, so values from the source always replace the defaults.
    /// </summary>
    public _RefreshTokenBehaviorInputs(_RefreshTokenBehavior refreshTokenBehavior) {

        this.Usage = refreshTokenBehavior.Usage;
        this.Expiration = refreshTokenBehavior.Expiration;
        this.UpdateAccessTokenClaimsOnRefresh = refreshTokenBehavior.UpdateAccessTokenClaimsOnRefresh;

    }

    /// <summary>
    /// A bare instance sends the defaults: one-time use, absolute expiration and no claim refresh.
    /// </summary>
    public _RefreshTokenBehaviorInputs() {}

}

/// <summary>
/// Response wrapper keyed by "refreshTokenBehavior".
/// </summary>
public class RefreshTokenBehaviorResult {

    [JsonProperty("refreshTokenBehavior")]
    public _RefreshTokenBehavior RefreshTokenBehavior { get; set; } = default!;

}
}
