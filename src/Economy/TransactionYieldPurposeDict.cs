using System.Collections.Generic;

using Newtonsoft.Json;

using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionYieldPurposeDict" path="summary"/>
	/// <para>This type can be used on the frontend and the backend</para>
	/// </summary>
	public class TransactionYieldPurposeDict : GraphQLDictionaryBase<_TransactionYieldPurposeAttributes>
	{
		/// <summary>
		/// GraphQL field string for the type CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionYieldPurposeDict
		/// </summary>
		public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value{axeTemplateName} desc doc deprecated}keys __typename}";

		/// <summary>
		/// Shorter selection for the yield dictionary; value fields must match the properties of
		/// _TransactionYieldPurposeAttributes.
		/// </summary>
		public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value{axeTemplateName} deprecated}keys}";
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionYieldPurposeDict" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method get<c>CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionYieldPurposeDict</c></para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the dictionary of the returned instance of type CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionYieldPurposeDict</para>
	/// </summary>
	public class TransactionYieldPurposeDictResult
	{
		/// <summary>
		/// The return value of GraphQL API get<c>CALDATO.Protocols.GraphQL.Client.Types.Economy.TransactionYieldPurposeDict</c>
		/// </summary>
		public TransactionYieldPurposeDict TransactionYieldPurposeDict { get; set; }

		/// <summary>
		/// A property with a friendlier view of <c>TransactionYieldPurposeDict</c>
		/// </summary>
		[JsonIgnore]
		public TransactionYieldPurposeDict Dictionary => TransactionYieldPurposeDict;
	}
}
