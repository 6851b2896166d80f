using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// Auto-generated. Do not edit!
public class DeviceTypeDict :
    GraphQLDictionaryBase<string>
{
    public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
    public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
}

// Auto-generated. Do not edit!
public class DeviceTypeDictResult
{
    public DeviceTypeDict DeviceTypeDict { get; set; }
    [JsonIgnore]
    public DeviceTypeDict Dictionary => DeviceTypeDict;
}
