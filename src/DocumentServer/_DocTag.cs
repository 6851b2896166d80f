using System;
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
	/// One tag found in a document's HTML.
	/// </summary>
	public class _DocTag : GraphQLClientBase
	{
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string Source { get; set; }

		/// <summary>
		/// Long; 0 is a valid value and also the default when unset.
		/// </summary>
		public long HtmlIndex { get; set; }

		/// <summary>
		/// Copied without any escaping.
		/// </summary>
		public string Html { get; set; }

		/// <summary>
		/// A plain string, not an enum.
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// A new input object each call.
		/// </summary>
		public _DocTagInputs ToGraphQLInputs()
		{
			// Copies all four fields.
			return new _DocTagInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocTag" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _DocTagInputs
	/// <para>(Optionally) Use <c>_DocTag.ToGraphQLInputs()</c>
	/// or <c>new _DocTagInputs(_DocTag)</c>
	/// to construct an <c>_DocTagInputs</c> object</para>
	/// </summary>
	public class _DocTagInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocTag.Source" path="summary"/>
		/// </summary>
		public string Source { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocTag.HtmlIndex" path="summary"/>
		/// </summary>
		public long HtmlIndex { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocTag.Html" path="summary"/>
		/// </summary>
		public string Html { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocTag.Type" path="summary"/>
		/// </summary>
		public string Type { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _DocTagInputs from an instance of type _DocTag
		/// </summary>
		/// <param name="docTag"></param>
		public _DocTagInputs(_DocTag docTag)
		{
			// A null tag throws here.
			Source = docTag.Source;
			// Copied as is.
			HtmlIndex = docTag.HtmlIndex;
			// Copied as is.
			Html = docTag.Html;
			// Copied as is.
			Type = docTag.Type;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _DocTagInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _DocTagInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocTag" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getDocTag</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the source, htmlIndex, html, and type
	/// of the returned instance of type _DocTag</para>
	/// </summary>
	public class DocTagResult
	{
		/// <summary>
		/// The return value of GraphQL API getDocTag
		/// </summary>
		[JsonProperty("docTag")]
		public _DocTag DocTag { get; set; }

	}
}
