using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// Auto-generated. Do not edit!
public class DevicePlatformDict :
    GraphQLDictionaryBase<string>
{
    public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
    public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
}

// Auto-generated. Do not edit!
public class DevicePlatformDictResult
{
    public DevicePlatformDict DevicePlatformDict { get; set; }
    [JsonIgnore]
    public DevicePlatformDict Dictionary => DevicePlatformDict;
}
