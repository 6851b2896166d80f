using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{


    /// <summary>
    /// Front-channel logout settings; a null Uri means no logout address is set.
    /// </summary>
    public class _ChannelLogout : CALDATO.Core.Standard.GraphQLClientBase {

        // Please see https://openid.net/specs/openid-connect-frontchannel-1_0.html#FrontChannelLogout for details. The value must be HTTPS.
        public string? Uri { get; set; }

        // Gets or sets a value indicating whether the user's session id should be sent to the FrontChannelLogoutUri. Defaults to true.
        public bool SessionRequired { get; set; } = true;


        /// <summary>
        /// Creates a fresh input copy of the Uri and session flag.
        /// </summary>
        public _ChannelLogoutInputs ToGraphQLInputs() => new _ChannelLogoutInputs(this);
    }
}
