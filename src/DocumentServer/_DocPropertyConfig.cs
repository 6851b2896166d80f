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
	/// A name and value string pair.
	/// </summary>
	public class _DocPropertyConfig : GraphQLClientBase
	{
		/// <summary>
		/// Not checked for null or duplicates.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Stored as a string whatever it holds.
		/// </summary>
		public string Value { get; set; }

		/// <summary>
		/// A new input object each call.
		/// </summary>
		public _DocPropertyConfigInputs ToGraphQLInputs()
		{
			// Copies both strings.
			return new _DocPropertyConfigInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocPropertyConfig" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _DocPropertyConfigInputs
	/// <para>(Optionally) Use <c>_DocPropertyConfig.ToGraphQLInputs()</c>
	/// or <c>new _DocPropertyConfigInputs(_DocPropertyConfig)</c>
	/// to construct an <c>_DocPropertyConfigInputs</c> object</para>
	/// </summary>
	public class _DocPropertyConfigInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocPropertyConfig.Name" path="summary"/>
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocPropertyConfig.Value" path="summary"/>
		/// </summary>
		public string Value { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _DocPropertyConfigInputs from an instance of type _DocPropertyConfig
		/// </summary>
		/// <param name="docPropertyConfig"></param>
		public _DocPropertyConfigInputs(_DocPropertyConfig docPropertyConfig)
		{
			// A null config throws here.
			Name = docPropertyConfig.Name;
			// Direct copy.
			Value = docPropertyConfig.Value;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _DocPropertyConfigInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _DocPropertyConfigInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocPropertyConfig" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getDocPropertyConfig</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the name and value
	/// of the returned instance of type _DocPropertyConfig</para>
	/// </summary>
	public class DocPropertyConfigResult
	{
		/// <summary>
		/// The return value of GraphQL API getDocPropertyConfig
		/// </summary>
		[JsonProperty("docPropertyConfig")]
		public _DocPropertyConfig DocPropertyConfig { get; set; }

	}
}
