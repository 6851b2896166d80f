using System.Collections.Generic;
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
	/// Email lists for the author, reviewer and viewer roles of a document.
	/// </summary>
	public class _DocPrivateAccess : GraphQLClientBase
	{
		/// <summary>
		/// Null and empty lists both pass through unchanged.
		/// </summary>
		public List<string> AuthorEmails { get; set; }

		/// <summary>
		/// Same handling as the author list.
		/// </summary>
		public List<string> ReviewerEmails { get; set; }

		/// <summary>
		/// Same handling as the author list.
		/// </summary>
		public List<string> ViewerEmails { get; set; }

		/// <summary>
		/// The input shares these lists; it does not copy them.
		/// </summary>
		public _DocPrivateAccessInputs ToGraphQLInputs()
		{
			// A new input object each call, but the lists inside are shared.
			return new _DocPrivateAccessInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocPrivateAccess" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _DocPrivateAccessInputs
	/// <para>(Optionally) Use <c>_DocPrivateAccess.ToGraphQLInputs()</c>
	/// or <c>new _DocPrivateAccessInputs(_DocPrivateAccess)</c>
	/// to construct an <c>_DocPrivateAccessInputs</c> object</para>
	/// </summary>
	public class _DocPrivateAccessInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocPrivateAccess.AuthorEmails" path="summary"/>
		/// </summary>
		public List<string> AuthorEmails { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocPrivateAccess.ReviewerEmails" path="summary"/>
		/// </summary>
		public List<string> ReviewerEmails { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocPrivateAccess.ViewerEmails" path="summary"/>
		/// </summary>
		public List<string> ViewerEmails { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _DocPrivateAccessInputs from an instance of type _DocPrivateAccess
		/// </summary>
		/// <param name="docPrivateAccess"></param>
		public _DocPrivateAccessInputs(_DocPrivateAccess docPrivateAccess)
		{
			// The list reference is shared, not copied, so changes to it after conversion show in
			// both objects.
			AuthorEmails = docPrivateAccess.AuthorEmails;
			// Shared reference, as above.
			ReviewerEmails = docPrivateAccess.ReviewerEmails;
			// Shared reference, as above.
			ViewerEmails = docPrivateAccess.ViewerEmails;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _DocPrivateAccessInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _DocPrivateAccessInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentServer._DocPrivateAccess" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getDocPrivateAccess</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the authorEmails, reviewerEmails, and viewerEmails
	/// of the returned instance of type _DocPrivateAccess</para>
	/// </summary>
	public class DocPrivateAccessResult
	{
		/// <summary>
		/// The return value of GraphQL API getDocPrivateAccess
		/// </summary>
		[JsonProperty("docPrivateAccess")]
		public _DocPrivateAccess DocPrivateAccess { get; set; }

	}
}
