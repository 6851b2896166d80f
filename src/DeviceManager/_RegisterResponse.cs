using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// Auto-generated. Do not edit!
public class _RegisterResponse :
    GraphQLClientBase
{
    public bool EmailExists { get; set; }
    public string EmailChallengeNonce { get; set; }
    public string DeviceId { get; set; }
    public string DeviceKey { get; set; }

    public _RegisterResponseInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _RegisterResponseInputs :
    GraphQLClientBase
{
    public bool EmailExists { get; set; }
    public string EmailChallengeNonce { get; set; }
    public string DeviceId { get; set; }
    public string DeviceKey { get; set; }

    public _RegisterResponseInputs(_RegisterResponse registerResponse)
    {
        EmailExists = registerResponse.EmailExists;
        EmailChallengeNonce = registerResponse.EmailChallengeNonce;
        DeviceId = registerResponse.DeviceId;
        DeviceKey = registerResponse.DeviceKey;
    }

    public _RegisterResponseInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class RegisterResponseResult
{
    [JsonProperty("registerResponse")]
    public _RegisterResponse RegisterResponse { get; set; }
}
