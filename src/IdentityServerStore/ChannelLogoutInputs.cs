using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{
    


/// <summary>
/// Input form of the logout settings; a null Uri is passed through as null.
/// </summary>
public class _ChannelLogoutInputs : CALDATO.Core.Standard.GraphQLClientBase {

    
    // Please see https://openid.net/specs/openid-connect-frontchannel-1_0.html#FrontChannelLogout for details. The value must be HTTPS.
    public string? Uri { get; set; }

    // Gets or sets a value indicating whether the user's session id should be sent to the FrontChannelLogoutUri. Defaults to true.
    public bool SessionRequired { get; set; } = true;


    /// <summary>
    /// The Uri is copied unchanged, with no check that it uses HTTPS.
    /// </summary>
    public _ChannelLogoutInputs(_ChannelLogout channelLogout) {

        this.Uri = channelLogout.Uri;
        this.SessionRequired = channelLogout.SessionRequired;

    }

    /// <summary>
    /// A bare instance has no Uri and sends the session id by default.
    /// </summary>
    public _ChannelLogoutInputs() {}

}

/// <summary>
/// Response wrapper keyed by "channelLogout".
/// </summary>
public class ChannelLogoutResult {

    [JsonProperty("channelLogout")]
    public _ChannelLogout ChannelLogout { get; set; } = default!;

}

}
