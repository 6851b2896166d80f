 /*
  * Types a GraphQL dictionary of string-valued tax id format entries. GraphQLFields requests full
  * entries with descriptions and docs, while GraphQLFieldsLite requests only keys, values and
  * deprecation flags.
  */
 using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// TaxId Format Dictionary
/// </summary>
public class TaxIdFormatDict : GraphQLDictionaryBase<string>
{   
	public const string GraphQLFields = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
	
	public const string GraphQLFieldsLite = @"{caseSensitive defaultKey entries{key value deprecated}keys}";
}

public class TaxIdFormatDictResult
{
    /// <summary>
    /// No JsonProperty name is given here, and Dictionary is an ignored alias for it.
    /// </summary>
    public TaxIdFormatDict TaxIdFormatDict { get; set; }

    [JsonIgnore]
    public TaxIdFormatDict Dictionary => TaxIdFormatDict;
}
