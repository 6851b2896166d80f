using System.Collections.Generic;

using Newtonsoft.Json;

using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionPurposeDict" path="summary"/>
	/// <para>This type can be used on the frontend and the backend</para>
	/// </summary>
	public class TransactionPurposeDict : GraphQLDictionaryBase<_TransactionPurposeAttributes>
	{
		/// <summary>
		/// GraphQL field string for the type CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionPurposeDict
		/// </summary>
		public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value{axeTemplateName} desc doc deprecated}keys __typename}";

		/// <summary>
		/// Shorter selection: drops nameSpace, typeName, desc, doc and __typename, but keeps keys,
		/// defaultKey, caseSensitive and deprecated so lookups still work.
		/// </summary>
		public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value{axeTemplateName} deprecated}keys}";
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionPurposeDict" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method get<c>CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionPurposeDict</c></para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the dictionary of the returned instance of type CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionPurposeDict</para>
	/// </summary>
	public class TransactionPurposeDictResult
	{
		/// <summary>
		/// The return value of GraphQL API get<c>CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionPurposeDict</c>
		/// </summary>
		public TransactionPurposeDict TransactionPurposeDict { get; set; }

		/// <summary>
		/// A property with a friendlier view of <c>TransactionPurposeDict</c>
		/// </summary>
		[JsonIgnore]
		public TransactionPurposeDict Dictionary => TransactionPurposeDict;
	}
}
