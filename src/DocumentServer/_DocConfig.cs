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
	/// Entity record for a document's configuration: source, access, display and versioning.
	/// </summary>
	public class _DocConfig : GraphQLEntityBase
	{
		/// <summary>
		/// Field string for queries; the privateAccess selection must list the same fields as
		/// _DocPrivateAccess.
		/// </summary>
		public const string GraphQLFields = "{id docConfigId namespace key displayName sortKey sourceType sourceUri publicAccess privateAccess{authorEmails reviewerEmails viewerEmails} icon signable scope explicitVersion explicitVersionDate currentSequenceNumber}";

		/// <summary>
		/// Same fields plus _context; keep in step with the string above.
		/// </summary>
		public const string GraphQLFieldsWithContext = "{id docConfigId namespace key displayName sortKey sourceType sourceUri publicAccess privateAccess{authorEmails reviewerEmails viewerEmails} icon signable scope explicitVersion explicitVersionDate currentSequenceNumber _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string Namespace { get; set; }
		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string Key { get; set; }
		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string DisplayName { get; set; }
		/// <summary>
		/// A string, so it sorts as text, not as a number.
		/// </summary>
		public string SortKey { get; set; }
		/// <summary>
		/// Not nullable; if unset it holds the enum's zero value.
		/// </summary>
		public DocSourceType SourceType { get; set; }
		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string SourceUri { get; set; }
		/// <summary>
		/// Not nullable, unlike Icon.
		/// </summary>
		public DocAccessLevel PublicAccess { get; set; }
		/// <summary>
		/// May be null; conversion keeps null.
		/// </summary>
		public _DocPrivateAccess PrivateAccess { get; set; }
		/// <summary>
		/// Nullable, so no icon differs from the enum's zero value.
		/// </summary>
		public DocIcon? Icon { get; set; }
		/// <summary>
		/// Defaults to false.
		/// </summary>
		public bool Signable { get; set; }
		/// <summary>
		/// Not nullable.
		/// </summary>
		public DocScope Scope { get; set; }
		/// <summary>
		/// Optional string version label.
		/// </summary>
		public string ExplicitVersion { get; set; }
		/// <summary>
		/// Nullable, unlike the other dates in these types.
		/// </summary>
		public DateTime? ExplicitVersionDate { get; set; }
		/// <summary>
		/// Long counter; copied to the input unchanged.
		/// </summary>
		public long CurrentSequenceNumber { get; set; }

		/// <summary>
		/// A new input object with the private access converted too.
		/// </summary>
		public _DocConfigInputs ToGraphQLInputs()
		{
			// A new input object each call.
			return new _DocConfigInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocConfig" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _DocConfigInputs
	/// <para>or <c>new _DocConfigInputs(_DocConfig)</c>to construct an <c>_DocConfigInputs</c> object</para>
	/// </summary>
	public class _DocConfigInputs
	{
		/// <summary>
		/// Like the locator input, this type has no base class.
		/// </summary>
		public string Namespace { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string Key { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string DisplayName { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string SortKey { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public DocSourceType SourceType { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string SourceUri { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public DocAccessLevel PublicAccess { get; set; }
		/// <summary>
		/// Input form of the access lists; its email lists are still shared with the source.
		/// </summary>
		public _DocPrivateAccessInputs PrivateAccess { get; set; }
		/// <summary>
		/// Nullable.
		/// </summary>
		public DocIcon? Icon { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public bool Signable { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public DocScope Scope { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string ExplicitVersion { get; set; }
		/// <summary>
		/// Nullable.
		/// </summary>
		public DateTime? ExplicitVersionDate { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public long CurrentSequenceNumber { get; set; }
		/// <summary>
		/// With this constructor you can initialize an instance of type _DocConfigInputs from an instance of type _DocConfig
		/// </summary>
		/// <param name="docConfig"></param>
		public _DocConfigInputs(_DocConfig docConfig)
		{
				
			// A null config throws here.
			Namespace = docConfig.Namespace;
			// Copied as is.
			Key = docConfig.Key;
			// Copied as is.
			DisplayName = docConfig.DisplayName;
			// Copied as is.
			SortKey = docConfig.SortKey;
			// Copied as is.
			SourceType = docConfig.SourceType;
			// Copied as is.
			SourceUri = docConfig.SourceUri;
			// Copied as is.
			PublicAccess = docConfig.PublicAccess;
			// Null private access stays null; otherwise a new input object is built.
			PrivateAccess = docConfig.PrivateAccess?.ToGraphQLInputs();
			// A null icon stays null.
			Icon = docConfig.Icon;
			// Copied as is.
			Signable = docConfig.Signable;
			// Copied as is.
			Scope = docConfig.Scope;
			// Copied as is.
			ExplicitVersion = docConfig.ExplicitVersion;
			// Copied as is.
			ExplicitVersionDate = docConfig.ExplicitVersionDate;
			// Copied as is.
			CurrentSequenceNumber = docConfig.CurrentSequenceNumber;
		}


		/// <summary>
		/// <para>Initialize an empty instance of type _DocConfigInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _DocConfigInputs()
		{
			
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocConfig" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getDocConfig</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the id, docConfigId, namespace, key, displayName,
	/// sortKey, sourceType, sourceUri, publicAccess, privateAccess, icon, signable, scope, explicitVersion,
	/// explicitVersionDate, currentSequenceNumber, and _context
	/// of the returned instance of type _DocConfig</para>
	/// </summary>
	public class DocConfigResult
	{
		/// <summary>
		/// The return value of GraphQL API getDocConfig
		/// </summary>
		[JsonProperty("docConfig")]
		public _DocConfig DocConfig { get; set; }

	}

	/// <summary>
	/// Paged list of document configs.
	/// </summary>
	public class DocConfigConnection : Connection<_DocConfig>
	{

	}

	/// <summary>
	/// Wraps the query response under "docConfigConnection".
	/// </summary>
	public class DocConfigConnectionResult
	{
		/// <summary>
		/// Must match the field name in the query text.
		/// </summary>
		[JsonProperty("docConfigConnection")]
		public DocConfigConnection DocConfigConnection { get; set; }

		/// <summary>
		/// JsonIgnore alias.
		/// </summary>
		[JsonIgnore] public DocConfigConnection Connection => DocConfigConnection;

	}
}
