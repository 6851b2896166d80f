using System.Collections.Generic;

using Newtonsoft.Json;

using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentStore
{
	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore.DocumentTypeDict" path="summary"/>
	/// <para>This type can be used on the frontend and the backend</para>
	/// </summary>
	public class DocumentTypeDict : GraphQLDictionaryBase<string>
	{
		/// <summary>
		/// GraphQL field string for the type CALDATO.Protocols.GraphQL.Client.Types.DocumentStore.DocumentTypeDict
		/// </summary>
		public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";

		/// <summary>
		/// Values are plain strings, so the selection has no sub-fields for value.
		/// </summary>
		public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore.DocumentTypeDict" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method get<c>CALDATO.Protocols.GraphQL.Client.Types.DocumentStore.DocumentTypeDict</c></para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the dictionary of the returned instance of type CALDATO.Protocols.GraphQL.Client.Types.DocumentStore.DocumentTypeDict</para>
	/// </summary>
	public class DocumentTypeDictResult
	{
		/// <summary>
		/// The return value of GraphQL API get<c>CALDATO.Protocols.GraphQL.Client.Types.DocumentStore.DocumentTypeDict</c>
		/// </summary>
		public DocumentTypeDict DocumentTypeDict { get; set; }

		/// <summary>
		/// A property with a friendlier view of <c>DocumentTypeDict</c>
		/// </summary>
		[JsonIgnore]
		public DocumentTypeDict Dictionary => DocumentTypeDict;
	}
}
