/*
 * Mirrors a _ClientConsent as an input object by copying its four fields in the constructor, and
 * defines a result wrapper that reads the clientConsent response field.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{


public class _ClientConsentInputs : CALDATO.Core.Standard.GraphQLClientBase 
{


    public string ClientUri { get; set; } = "";

    public string LogoUri { get; set; } = "";

    public bool Require { get; set; }

    public bool AllowRemember { get; set; } = true;

    public _ClientConsentInputs(_ClientConsent clientConsent) {

        this.ClientUri = clientConsent.ClientUri;
        this.LogoUri = clientConsent.LogoUri;
        this.Require = clientConsent.Require;
        this.AllowRemember = clientConsent.AllowRemember;

    }

    /// <summary>
    /// Without a source object, both URIs are empty, Require is false and AllowRemember is true.
    /// </summary>
    public _ClientConsentInputs() {}

}

public class ClientConsentResult {

    [JsonProperty("clientConsent")]
    public _ClientConsent ClientConsent { get; set; } = default!;

}


}
