/*
 * Turns a _ClientProperty key/value pair into an input object by copying both strings, and defines
 * a result wrapper bound to the clientProperty response field.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{

public class _ClientPropertyInputs : CALDATO.Core.Standard.GraphQLClientBase {

    
    public string Key { get; set; } = "";

    public string Value { get; set; } = "";


    public _ClientPropertyInputs(_ClientProperty clientProperty) {

        this.Key = clientProperty.Key;
        this.Value = clientProperty.Value;

    }

    /// <summary>
    /// Both strings start empty.
    /// </summary>
    public _ClientPropertyInputs() {}

}

public class ClientPropertyResult {

    [JsonProperty("clientProperty")]
    public _ClientProperty ClientProperty { get; set; } = default!;

}
}
