using CALDATO.Core.Standard;
using Newtonsoft.Json;
namespace CALDATO.Protocols.GraphQL.Client.Types.MiteTo;

#region Source =================================================================
/// <summary>
/// USDA Cotton Fiber Classification Extraneous material level Groups
/// </summary>
public class LintClassDict : GraphQLDictionaryBase<string>
{
	/// <summary>
	/// Full selection including descriptions and docs.
	/// </summary>
	public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
	/// <summary>
	/// Reduced selection for plain key lookups.
	/// </summary>
	public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
}
#endregion Source

#region Returns ##########################################################################
//----------------------------------------------------------------------------
/// <summary>
/// USDA Cotton Fiber Classification Extraneous material level Groups
/// </summary>
public class LintClassDictResult
{
	/// <summary>
	/// Binds without an explicit JSON name, through the serializer's name matching.
	/// </summary>
	public LintClassDict LintClassDict { get; set; } = default!;

	/// <summary>
	/// Shared accessor name across dictionary results. It is not serialized.
	/// </summary>
	[JsonIgnore]
	public LintClassDict Dictionary { get => LintClassDict; }
}
#endregion Returns
