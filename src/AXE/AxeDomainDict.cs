/*
 * Declares a dictionary type on GraphQLDictionaryBase<string> with two GraphQL selection strings,
 * and a reply wrapper that also exposes the dictionary under the name Dictionary.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class AxeDomainDict : CALDATO.Core.Standard.GraphQLDictionaryBase<string>
{
    // graphql fields
    public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
    /// <summary>
    /// The lite selection drops nameSpace, typeName, desc, doc and __typename from the full one.
    /// </summary>
    public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    // constructor
    public AxeDomainDict() { }
}

public class AxeDomainDictResult
{
    public AxeDomainDict AxeDomainDict { get; set; }
    // publically expose key & value dicts
    [Newtonsoft.Json.JsonIgnore]
    public AxeDomainDict Dictionary => AxeDomainDict; 
}
