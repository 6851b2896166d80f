using CALDATO.Core.Standard;
using Newtonsoft.Json;
namespace CALDATO.Protocols.GraphQL.Client.Types.MiteTo;

#region Source =================================================================
/// <summary>
/// USDA Cotton Fiber Classification Trash (Extraneous material) Grades
/// </summary>
public class LintGradeDict : GraphQLDictionaryBase<string>
{
	/// <summary>
	/// Full selection with descriptions, docs and __typename, for display or editing.
	/// </summary>
	public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
	/// <summary>
	/// Lighter selection for lookups. It skips desc, doc and type names.
	/// </summary>
	public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
}
#endregion Source

#region Returns ##########################################################################
//----------------------------------------------------------------------------
/// <summary>
/// USDA Cotton Fiber Classification Trash (Extraneous material) Grades
/// </summary>
public class LintGradeDictResult
{
	/// <summary>
	/// No JsonProperty here, so binding relies on the serializer's name matching.
	/// </summary>
	public LintGradeDict LintGradeDict { get; set; } = default!;

	/// <summary>
	/// Ignored by JSON. It gives every dictionary result the same accessor.
	/// </summary>
	[JsonIgnore]
	public LintGradeDict Dictionary { get => LintGradeDict; }
}
#endregion Returns
