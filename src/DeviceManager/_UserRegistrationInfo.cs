using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// Auto-generated. Do not edit!
public class _UserRegistrationInfo :
    GraphQLClientBase
{
    public string GivenName { get; set; }
    public string FamilyName { get; set; }
    public string MiddleName { get; set; }
    public string PreferredName { get; set; }
    public string Email { get; set; }
    public string SmsPhoneNumber { get; set; }

    public _UserRegistrationInfoInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _UserRegistrationInfoInputs :
    GraphQLClientBase
{
    public string GivenName { get; set; }
    public string FamilyName { get; set; }
    public string MiddleName { get; set; }
    public string PreferredName { get; set; }
    public string Email { get; set; }
    public string SmsPhoneNumber { get; set; }

    public _UserRegistrationInfoInputs(_UserRegistrationInfo userRegistrationInfo)
    {
        GivenName = userRegistrationInfo.GivenName;
        FamilyName = userRegistrationInfo.FamilyName;
        MiddleName = userRegistrationInfo.MiddleName;
        PreferredName = userRegistrationInfo.PreferredName;
        Email = userRegistrationInfo.Email;
        SmsPhoneNumber = userRegistrationInfo.SmsPhoneNumber;
    }

    public _UserRegistrationInfoInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class UserRegistrationInfoResult
{
    [JsonProperty("userRegistrationInfo")]
    public _UserRegistrationInfo UserRegistrationInfo { get; set; }
}
