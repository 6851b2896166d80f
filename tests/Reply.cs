using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.Evidence;
using CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore;
using CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Xunit;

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

    /// <summary>
    /// Reads a reply and checks that every value in it was kept: written back, the result holds
    /// each key of the reply with the same value. Left aside are __typename, which the
    /// converters read, and the typed id of an entity (partyId, ...), which repeats its id.
    /// </summary>
    public static T ReadWhole<T>(string json)
    {
        var read = Read<T>(json);
        var written = JsonConvert.SerializeObject(read, new JsonSerializerSettings { ContractResolver = new WritableOnly(), Converters = Settings.Converters });
        AssertKept(Parse(json), Parse(written), typeof(T).Name);
        return read;
    }

    private static JToken Parse(string json) => JToken.ReadFrom(new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None });

    private static void AssertKept(JToken reply, JToken read, string path)
    {
        switch (reply)
        {
            case JObject replyObject:
                foreach (var property in replyObject.Properties())
                {
                    if (property.Name == "__typename" || property.Name.EndsWith("Id") && JToken.DeepEquals(property.Value, replyObject["id"]))
                        continue;
                    var kept = (read as JObject)?.Properties().FirstOrDefault(p => string.Equals(p.Name, property.Name, StringComparison.OrdinalIgnoreCase));
                    Assert.True(kept != null, $"{path}.{property.Name} was not read");
                    AssertKept(property.Value, kept.Value, path + "." + property.Name);
                }
                break;
            case JArray replyArray:
                Assert.True(read is JArray readArray && readArray.Count == replyArray.Count, $"{path} was not read as a list of {replyArray.Count}");
                for (var i = 0; i < replyArray.Count; i++)
                    AssertKept(replyArray[i], read[i], $"{path}[{i}]");
                break;
            case JValue { Type: JTokenType.Integer or JTokenType.Float } number:
                Assert.True(read.Type is JTokenType.Integer or JTokenType.Float && read.Value<decimal>() == number.Value<decimal>(), $"{path} is {read}, not {number}");
                break;
            default:
                Assert.True(string.Equals(reply.ToString(), read.ToString(), StringComparison.OrdinalIgnoreCase), $"{path} is {read}, not {reply}");
                break;
        }
    }

    /// <summary>
    /// Writes the properties that a reply can set, not the ones computed from them.
    /// </summary>
    private class WritableOnly : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            property.Ignored |= !property.Writable;
            return property;
        }
    }
}
