using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{
 

    /// <summary>
    /// Refresh token policy; by default a token is used once, expires absolutely and does not
    /// refresh claims.
    /// </summary>
    public class _RefreshTokenBehavior : CALDATO.Core.Standard.GraphQLClientBase {


        // Gets or sets the refresh token usage.
        public RefreshTokenUsage Usage { get; set; } = RefreshTokenUsage.OneTimeOnly;

        // Gets or sets the refresh token expiration.
        public TokenExpiration Expiration { get; set; } = TokenExpiration.Absolute;

        // Gets or sets a value indicating whether to update the access token claims from the database when this refresh token is used to request a new access token. This allows for claim/profile updates to be reflected in the new access token.
        public bool UpdateAccessTokenClaimsOnRefresh { get; set; } = false;


        /// <summary>
        /// Creates a fresh input copy of the three settings.
        /// </summary>
        public _RefreshTokenBehaviorInputs ToGraphQLInputs() => new _RefreshTokenBehaviorInputs(this);


    }
}
