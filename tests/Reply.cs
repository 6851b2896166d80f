using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.Evidence;
using CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore;
using CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

/// <summary>
/// Reads a reply as a caller does: the project's converters, and enum values in the server's
/// upper snake case.
/// </summary>
public static class Reply
{
    public static readonly JsonSerializerSettings Settings = new()
    {
        Converters =
        {
            new StringEnumConverter(new SnakeCaseNamingStrategy()),
            new PartySubClassConverter(), new IPartySubClassConverter(), new IParticipantConverter(),
            new CredentialSubClassConverter(), new ICredentialSubClassConverter(),
            new ClaimSubClassConverter(), new IClaimSubClassConverter(),
            new TaxIdSubClassConverter(), new ITaxIdSubClassConverter(),
            new ServiceProviderSubClassConverter(), new IServiceProviderSubClassConverter(),
            new DS_EntitySubClassConverter(), new IDS_EntitySubClassConverter(),
            new DS_EntityRelationshipSubClassConverter(), new IDS_EntityRelationshipSubClassConverter(),
            new EvidencePropertySubClassConverter(), new IEvidencePropertySubClassConverter(),
            new ResourceSubClassConverter(), new IResourceSubClassConverter(),
        },
    };

    public static T Read<T>(string json) => JsonConvert.DeserializeObject<T>(json, Settings);

    public static string Write(object value) => JsonConvert.SerializeObject(value, Settings);
}
