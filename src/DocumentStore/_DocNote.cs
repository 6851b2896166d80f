using System;
using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CALDATO.Core;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types;

namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentStore
{
	/// <summary>
	/// One note on a document: the text, when it was added and who added it.
	/// </summary>
	public class _DocNote : GraphQLClientBase
	{
		/// <summary>
		/// Free text; copied to the input without checks.
		/// </summary>
		public string Note { get; set; }

		/// <summary>
		/// Not nullable; an unset value is DateTime.MinValue and is sent that way.
		/// </summary>
		public DateTime AddedTimestamp { get; set; }

		/// <summary>
		/// Plain string of who added the note; not checked here.
		/// </summary>
		public string AddedBy { get; set; }

		/// <summary>
		/// Used by the document record constructors to convert each note in their lists.
		/// </summary>
		public _DocNoteInputs ToGraphQLInputs()
		{
			// A new input object each call.
			return new _DocNoteInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocNote" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _DocNoteInputs
	/// <para>(Optionally) Use <c>_DocNote.ToGraphQLInputs()</c>
	/// or <c>new _DocNoteInputs(_DocNote)</c>
	/// to construct an <c>_DocNoteInputs</c> object</para>
	/// </summary>
	public class _DocNoteInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocNote.Note" path="summary"/>
		/// </summary>
		public string Note { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocNote.AddedTimestamp" path="summary"/>
		/// </summary>
		public DateTime AddedTimestamp { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocNote.AddedBy" path="summary"/>
		/// </summary>
		public string AddedBy { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _DocNoteInputs from an instance of type _DocNote
		/// </summary>
		/// <param name="docNote"></param>
		public _DocNoteInputs(_DocNote docNote)
		{
			// A null note throws here; a null entry inside a Notes list therefore makes the parent
			// conversion fail.
			Note = docNote.Note;
			// Copied unchanged, so its DateTimeKind is kept.
			AddedTimestamp = docNote.AddedTimestamp;
			// Direct copy.
			AddedBy = docNote.AddedBy;
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _DocNoteInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _DocNoteInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocNote" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getDocNote</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the note, addedTimestamp, and addedBy
	/// of the returned instance of type _DocNote</para>
	/// </summary>
	public class DocNoteResult
	{
		/// <summary>
		/// The return value of GraphQL API getDocNote
		/// </summary>
		[JsonProperty("docNote")]
		public _DocNote DocNote { get; set; }

	}
}
