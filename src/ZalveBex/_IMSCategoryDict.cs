using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

// Auto-generated. Do not edit!
public class IMSCategoryDict :
    GraphQLDictionaryBase<string>
{
    public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
    public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
}

// Auto-generated. Do not edit!
public class IMSCategoryDictResult
{
    public IMSCategoryDict IMSCategoryDict { get; set; }
    [JsonIgnore]
    public IMSCategoryDict Dictionary => IMSCategoryDict;
}
