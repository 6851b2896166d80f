/*
 * Describes a string-valued dictionary fetched over GraphQL. The full selection includes
 * descriptions and docs, while the lite one keeps keys, values and flags. The result class also
 * exposes the dictionary through the alias Dictionary.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;
namespace CALDATO.Protocols.GraphQL.Client.Types.MiteTo;

#region Source =================================================================
public class DispatchDocTypeDict : GraphQLDictionaryBase<string>
{
	public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
	public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
}
#endregion Source

#region Returns ##########################################################################
//----------------------------------------------------------------------------
public class DispatchDocTypeDictResult
{
	/// <summary>
	/// There is no JsonProperty here, so deserialization matches on the property name itself.
	/// </summary>
	public DispatchDocTypeDict DispatchDocTypeDict { get; set; } = default!;

	[JsonIgnore]
	public DispatchDocTypeDict Dictionary { get => DispatchDocTypeDict; }
}
#endregion Returns
