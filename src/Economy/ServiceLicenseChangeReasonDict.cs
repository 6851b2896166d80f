/*
 * Declares the license change reason dictionary type and its result wrapper, with field selections
 * for a full or a lite query.
 */
#region Includes
using Newtonsoft.Json;
using CALDATO.Core.Standard;
#endregion

#pragma warning disable 1591 // XMLDoc comments
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	#region LicenseChangeReasonDict
	public class LicenseChangeReasonDict : GraphQLDictionaryBase<string>
	{
		public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
		/// <summary>
		/// The lite selection drops namespace, type name, entry descriptions and docs, and
		/// __typename, keeping keys, values and flags.
		/// </summary>
		public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
	}
	#endregion // LicenseChangeReasonDict
	#region LicenseChangeReasonDictResult
	public class LicenseChangeReasonDictResult
	{
		public LicenseChangeReasonDict LicenseChangeReasonDict { get; set; }
		[JsonIgnore] public LicenseChangeReasonDict Dictionary => this.LicenseChangeReasonDict;
	}
	#endregion // LicenseChangeReasonDictResult
}
