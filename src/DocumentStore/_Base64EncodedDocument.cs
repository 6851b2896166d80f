using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using CALDATO.Core;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentStore
{
	/// <summary>
	/// A document with its content inline as base64 text, next to the same descriptor fields.
	/// </summary>
	public class _Base64EncodedDocument : GraphQLClientBase
	{
		/// <summary>
		/// Not copied to the input.
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// Not copied to the input.
		/// </summary>
		public string Hash { get; set; }

		/// <summary>
		/// Copied to the input.
		/// </summary>
		public HashAlgorithm HashAlgorithm { get; set; }

		/// <summary>
		/// Not copied to the input.
		/// </summary>
		public string OriginalName { get; set; }

		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string OriginalUrl { get; set; }

		/// <summary>
		/// Not copied to the input.
		/// </summary>
		public long Size { get; set; }

		/// <summary>
		/// Not copied to the input.
		/// </summary>
		public DateTime FirstUploadedDtm { get; set; }

		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string DocumentType { get; set; }

		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string ContentType { get; set; }

		/// <summary>
		/// Not copied to the input.
		/// </summary>
		public bool IsScrubbed { get; set; }

		/// <summary>
		/// Can be large; it is not copied to the input, so the mutation input never carries the
		/// content.
		/// </summary>
		public string Base64EncodedContent { get; set; }

		/// <summary>
		/// Converted note by note; null stays null.
		/// </summary>
		public List<_DocNote> Notes { get; set; }

		/// <summary>
		/// Builds an input holding only the hash algorithm, url, types and notes.
		/// </summary>
		public _Base64EncodedDocumentInputs ToGraphQLInputs()
		{
			// A new input object each call.
			return new _Base64EncodedDocumentInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._Base64EncodedDocument" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _Base64EncodedDocumentInputs
	/// <para>(Optionally) Use <c>_Base64EncodedDocument.ToGraphQLInputs()</c>
	/// or <c>new _Base64EncodedDocumentInputs(_Base64EncodedDocument)</c>
	/// to construct an <c>_Base64EncodedDocumentInputs</c> object</para>
	/// </summary>
	public class _Base64EncodedDocumentInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._Base64EncodedDocument.HashAlgorithm" path="summary"/>
		/// </summary>
		public HashAlgorithm HashAlgorithm { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._Base64EncodedDocument.OriginalUrl" path="summary"/>
		/// </summary>
		public string OriginalUrl { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._Base64EncodedDocument.DocumentType" path="summary"/>
		/// </summary>
		public string DocumentType { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._Base64EncodedDocument.ContentType" path="summary"/>
		/// </summary>
		public string ContentType { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._Base64EncodedDocument.Notes" path="summary"/>
		/// </summary>
		public List<_DocNoteInputs> Notes { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _Base64EncodedDocumentInputs from an instance of type _Base64EncodedDocument
		/// </summary>
		/// <param name="base64EncodedDocument"></param>
		public _Base64EncodedDocumentInputs(_Base64EncodedDocument base64EncodedDocument)
		{
			// Only five fields are copied; name, size, dates, scrub flag and content stay out of
			// the input.
			HashAlgorithm = base64EncodedDocument.HashAlgorithm;
			OriginalUrl = base64EncodedDocument.OriginalUrl;
			DocumentType = base64EncodedDocument.DocumentType;
			ContentType = base64EncodedDocument.ContentType;
			// Null Notes stays null; each note gets its own new input object.
			Notes = base64EncodedDocument.Notes?.Select(x => x.ToGraphQLInputs()).ToList();
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _Base64EncodedDocumentInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _Base64EncodedDocumentInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._Base64EncodedDocument" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getBase64EncodedDocument</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the id, hash, hashAlgorithm, originalName,
	/// originalUrl, size, firstUploadedDtm, documentType, contentType, isScrubbed, base64EncodedContent,
	/// and notes of the returned instance of type _Base64EncodedDocument</para>
	/// </summary>
	public class Base64EncodedDocumentResult
	{
		/// <summary>
		/// The return value of GraphQL API getBase64EncodedDocument
		/// </summary>
		[JsonProperty("base64EncodedDocument")]
		public _Base64EncodedDocument Base64EncodedDocument { get; set; }

	}
}
