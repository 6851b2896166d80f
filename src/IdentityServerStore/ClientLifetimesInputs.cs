/*
 * Carries a client's token and session lifetimes as an input object, copied field by field from a
 * _ClientLifetimes, with a result wrapper that reads the clientLifetimes response field.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{
    


public class _ClientLifetimesInputs : CALDATO.Core.Standard.GraphQLClientBase {

    
    public long IdentityToken { get; set; } = 0;

    public long AccessToken { get; set; } = 0;

    public long AuthorizationCode { get; set; } = 0;

    public long AbsoluteRefreshToken { get; set; } = 0;

    public long SlidingRefreshToken { get; set; } = 0;

    /// <summary>
    /// This lifetime and the next three are nullable, so a null on the source object survives the
    /// copy; all nine lifetimes still start at zero.
    /// </summary>
    public long? Consent {  get; set; } = 0;

    public long? UserSso { get; set; } = 0;

    public long? DeviceCode {  get; set; } = 0;

    public long? Ciba { get; set; } = 0;


    public _ClientLifetimesInputs(_ClientLifetimes clientLifetimes) {

        this.IdentityToken = clientLifetimes.IdentityToken;
        this.AccessToken = clientLifetimes.AccessToken;
        this.AuthorizationCode = clientLifetimes.AuthorizationCode;
        this.AbsoluteRefreshToken = clientLifetimes.AbsoluteRefreshToken;
        this.SlidingRefreshToken = clientLifetimes.SlidingRefreshToken;
        this.Consent = clientLifetimes.Consent;
        this.UserSso = clientLifetimes.UserSso;
        this.DeviceCode = clientLifetimes.DeviceCode;
        this.Ciba = clientLifetimes.Ciba;
    }

    /// <summary>
    /// A parameterless instance has every lifetime at zero, not null.
    /// </summary>
    public _ClientLifetimesInputs() {}

}

public class ClientLifetimesResult {

    [JsonProperty("clientLifetimes")]
    public _ClientLifetimes ClientLifetimes { get; set; } = default!;

}
}
