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
	/// Entity record for where a stored document sits and its upload state; Id comes from the
	/// entity base.
	/// </summary>
	public class _DocumentLocator : GraphQLEntityBase
	{
		/// <summary>
		/// Field string for queries; every property name below needs a matching camelCase name here
		/// or it stays at its default after deserialization.
		/// </summary>
		public const string GraphQLFields = "{id documentLocatorId hash hashAlgorithm storageUri originalName originalUrl size firstUploadedDtm documentType contentType isScrubbed isAvailable uploadErrorMessage stackTrace notes{note addedTimestamp addedBy}}";

		/// <summary>
		/// Same selection plus the _context block; keep the two strings in step when fields are
		/// added.
		/// </summary>
		public const string GraphQLFieldsWithContext = "{id documentLocatorId hash hashAlgorithm storageUri originalName originalUrl size firstUploadedDtm documentType contentType isScrubbed isAvailable uploadErrorMessage stackTrace notes{note addedTimestamp addedBy} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

		/// <summary>
		/// Copied to the input, unlike the descriptor types.
		/// </summary>
		public string Hash { get; set; }
		/// <summary>
		/// Copied to the input.
		/// </summary>
		public HashAlgorithm HashAlgorithm { get; set; }
		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string StorageUri { get; set; }
		/// <summary>
		/// Also drives OptionalNameReqParam.
		/// </summary>
		public string OriginalName { get; set; }
		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string OriginalUrl { get; set; }
		/// <summary>
		/// Long, so sizes past 2 GB fit.
		/// </summary>
		public long Size { get; set; }
		/// <summary>
		/// Not nullable; unset reads as DateTime.MinValue.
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
		/// Defaults to false when omitted.
		/// </summary>
		public bool IsScrubbed { get; set; }
		/// <summary>
		/// The only locator field left out of the input.
		/// </summary>
		public bool IsAvailable { get; set; }
		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string UploadErrorMessage { get; set; }
		/// <summary>
		/// Copied to the input.
		/// </summary>
		public string StackTrace { get; set; }
		/// <summary>
		/// Null stays null on conversion.
		/// </summary>
		public List<_DocNote> Notes { get; set; }

		/// <summary>
		/// Builds the input; IsAvailable is not carried across.
		/// </summary>
		public _DocumentLocatorInputs ToGraphQLInputs()
		{
			// A new input object each call.
			return new _DocumentLocatorInputs(this);
		}

		/// <summary>
		/// The original name as a "?name=" request parameter, or an empty string when there is no name
		/// </summary>
		public string OptionalNameReqParam => string.IsNullOrWhiteSpace(OriginalName) ? "" : "?name=" + Uri.EscapeDataString(OriginalName);
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocumentLocator" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _DocumentLocator
	/// <para>or <c>new _DocumentLocatorInputs(_DocumentLocator)</c>to construct an <c>_DocumentLocatorInputs</c> object</para>
	/// </summary>
	public class _DocumentLocatorInputs
	{
		/// <summary>
		/// This input type has no base class, unlike most input types in this set.
		/// </summary>
		public string Hash { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public HashAlgorithm HashAlgorithm { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string StorageUri { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string OriginalName { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string OriginalUrl { get; set; }
		/// <summary>
		/// Long.
		/// </summary>
		public long Size { get; set; }
		/// <summary>
		/// Not nullable.
		/// </summary>
		public DateTime FirstUploadedDtm { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string DocumentType { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public string ContentType { get; set; }
		/// <summary>
		/// Copied as is.
		/// </summary>
		public bool IsScrubbed { get; set; }
		/// <summary>
		/// Copied as is, including null.
		/// </summary>
		public string UploadErrorMessage { get; set; }
		/// <summary>
		/// Copied as is, including null.
		/// </summary>
		public string StackTrace { get; set; }
		/// <summary>
		/// A list of note inputs, never the note records themselves.
		/// </summary>
		public List<_DocNoteInputs> Notes { get; set; }
		/// <summary>
		/// With this constructor you can initialize an instance of type _DocumentLocatorInputs from an instance of type _DocumentLocator
		/// </summary>
		/// <param name="documentLocator"></param>
		public _DocumentLocatorInputs(_DocumentLocator documentLocator)
		{
				
			// A null locator throws here.
			Hash = documentLocator.Hash;
			// Copied as is.
			HashAlgorithm = documentLocator.HashAlgorithm;
			// Copied as is.
			StorageUri = documentLocator.StorageUri;
			// Copied as is.
			OriginalName = documentLocator.OriginalName;
			// Copied as is.
			OriginalUrl = documentLocator.OriginalUrl;
			// Copied as is.
			Size = documentLocator.Size;
			// Copied as is.
			FirstUploadedDtm = documentLocator.FirstUploadedDtm;
			// Copied as is.
			DocumentType = documentLocator.DocumentType;
			// Copied as is.
			ContentType = documentLocator.ContentType;
			// IsAvailable is skipped here.
			IsScrubbed = documentLocator.IsScrubbed;
			// Copied as is.
			UploadErrorMessage = documentLocator.UploadErrorMessage;
			// Copied as is.
			StackTrace = documentLocator.StackTrace;
			// Notes become new input objects; null stays null.
			Notes = documentLocator.Notes?.Select(x => x.ToGraphQLInputs()).ToList();
		}


		/// <summary>
		/// <para>Initialize an empty instance of type _DocumentLocatorInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _DocumentLocatorInputs()
		{
			
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocumentLocator" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getDocumentLocator</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the id, hash, hashAlgorithm, storageUri, originalName,
	/// originalUrl, size, firstUploadedDtm, documentType, contentType, isScrubbed, isAvailable,
	/// uploadErrorMessage, stackTrace, notes, and _context
	/// of the returned instance of type _DocumentLocator</para>
	/// </summary>
	public class DocumentLocatorResult
	{
		/// <summary>
		/// The return value of GraphQL API getDocumentLocator
		/// </summary>
		[JsonProperty("documentLocator")]
		public _DocumentLocator DocumentLocator { get; set; }

	}

	/// <summary>
	/// Paged list of document locators.
	/// </summary>
	public class DocumentLocatorConnection : Connection<_DocumentLocator>
	{

	}

	/// <summary>
	/// Wraps the query response under "documentLocatorConnection".
	/// </summary>
	public class DocumentLocatorConnectionResult
	{
		/// <summary>
		/// Must match the field name in the query text.
		/// </summary>
		[JsonProperty("documentLocatorConnection")]
		public DocumentLocatorConnection DocumentLocatorConnection { get; set; }

		/// <summary>
		/// JsonIgnore alias, so the connection is not written twice.
		/// </summary>
		[JsonIgnore] public DocumentLocatorConnection Connection => DocumentLocatorConnection;

	}
}
