/*
 * Holds nine lifetime values for a client and converts them to _ClientLifetimesInputs, which
 * copies each one across unchanged.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{


    public class _ClientLifetimes: CALDATO.Core.Standard.GraphQLClientBase {


        public long IdentityToken { get; set; } = 0;

        public long AccessToken { get; set; } = 0;

        public long AuthorizationCode { get; set; } = 0;

        public long AbsoluteRefreshToken { get; set; } = 0;

        public long SlidingRefreshToken { get; set; } = 0;

        /// <summary>
        /// Consent and the three lifetimes after it are nullable, unlike the five above, though
        /// each starts at zero.
        /// </summary>
        public long? Consent {  get; set; } = 0;

        public long? UserSso { get; set; } = 0;

        public long? DeviceCode {  get; set; } = 0;

        public long? Ciba { get; set; } = 0;


        public _ClientLifetimesInputs ToGraphQLInputs() => new _ClientLifetimesInputs(this);


    }
}
