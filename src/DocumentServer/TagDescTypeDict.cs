using System.Collections.Generic;

using Newtonsoft.Json;

using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentServer;

namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentServer
{
	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer.TagDescTypeDict" path="summary"/>
	/// <para>This type can be used on the frontend and the backend</para>
	/// </summary>
	public class TagDescTypeDict : GraphQLDictionaryBase<_TagTypeDesc>
	{
		/// <summary>
		/// GraphQL field string for the type CALDATO.Protocols.GraphQL.Client.Types.DocumentServer.TagDescTypeDict
		/// </summary>
		public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value{key placeholder type required autoFill format defaultLength} desc doc deprecated}keys __typename}";

		/// <summary>
		/// Shorter selection; the value fields listed must still match _TagTypeDesc so the entries
		/// deserialize.
		/// </summary>
		public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value{key placeholder type required autoFill format defaultLength} deprecated}keys}";
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer.TagDescTypeDict" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method get<c>CALDATO.Protocols.GraphQL.Client.Types.DocumentServer.TagDescTypeDict</c></para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the dictionary of the returned instance of type CALDATO.Protocols.GraphQL.Client.Types.DocumentServer.TagDescTypeDict</para>
	/// </summary>
	public class TagDescTypeDictResult
	{
		/// <summary>
		/// The return value of GraphQL API get<c>CALDATO.Protocols.GraphQL.Client.Types.DocumentServer.TagDescTypeDict</c>
		/// </summary>
		public TagDescTypeDict TagDescTypeDict { get; set; }

		/// <summary>
		/// A property with a friendlier view of <c>TagDescTypeDict</c>
		/// </summary>
		[JsonIgnore]
		public TagDescTypeDict Dictionary => TagDescTypeDict;
	}
}
