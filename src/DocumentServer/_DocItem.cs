using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CALDATO.Core;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentServer;

namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentServer
{
	/// <summary>
	/// Pairs a hash and item id with the full document locator.
	/// </summary>
	public class _DocItem : GraphQLClientBase
	{
		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string Hash { get; set; }

		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string ItemId { get; set; }

		/// <summary>
		/// Fully qualified because the locator type is in the DocumentStore namespace; it is not
		/// carried into the input.
		/// </summary>
		public CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocumentLocator Item { get; set; }

		/// <summary>
		/// The input keeps only Hash and ItemId.
		/// </summary>
		public _DocItemInputs ToGraphQLInputs()
		{
			// A new input object each call.
			return new _DocItemInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocItem" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _DocItemInputs
	/// <para>(Optionally) Use <c>_DocItem.ToGraphQLInputs()</c>
	/// or <c>new _DocItemInputs(_DocItem)</c>
	/// to construct an <c>_DocItemInputs</c> object</para>
	/// </summary>
	public class _DocItemInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocItem.Hash" path="summary"/>
		/// </summary>
		public string Hash { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocItem.ItemId" path="summary"/>
		/// </summary>
		public string ItemId { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _DocItemInputs from an instance of type _DocItem
		/// </summary>
		/// <param name="docItem"></param>
		public _DocItemInputs(_DocItem docItem)
		{
			// Item is left out; the input refers to it only through these two strings.
			Hash = docItem.Hash;
			// Copied as is.
			ItemId = docItem.ItemId;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _DocItemInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _DocItemInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocItem" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getDocItem</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the hash, itemId, and item
	/// of the returned instance of type _DocItem</para>
	/// </summary>
	public class DocItemResult
	{
		/// <summary>
		/// The return value of GraphQL API getDocItem
		/// </summary>
		[JsonProperty("docItem")]
		public _DocItem DocItem { get; set; }

	}
}
