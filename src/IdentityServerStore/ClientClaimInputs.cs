/*
 * Builds the input form of a client claim by copying Type, Value and ValueType from a
 * _ClientClaim, and defines a result wrapper bound to the clientClaim response field.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore

{


public class _ClientClaimInputs : CALDATO.Core.Standard.GraphQLClientBase {

 
    public string Type { get; set; } = "";

    public string Value { get; set; } = "";

    public string ValueType { get; set; } = "";


    public _ClientClaimInputs(_ClientClaim clientClaim) {

        this.Type = clientClaim.Type;
        this.Value = clientClaim.Value;
        this.ValueType = clientClaim.ValueType;

    }

    /// <summary>
    /// The parameterless constructor leaves all three strings empty.
    /// </summary>
    public _ClientClaimInputs() {}

}

public class ClientClaimResult {

    [JsonProperty("clientClaim")]
    public _ClientClaim ClientClaim { get; set; } = default!;

}
}
