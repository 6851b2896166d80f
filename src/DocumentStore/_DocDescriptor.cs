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
	/// Describes a stored document. Id and Hash come back from queries but are not copied into the
	/// input.
	/// </summary>
	public class _DocDescriptor : GraphQLClientBase
	{
		/// <summary>
		/// Read-only in practice: the input type has no Id.
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// Not copied to the input.
		/// </summary>
		public string Hash { get; set; }

		/// <summary>
		/// The algorithm behind Hash; it is copied to the input even though Hash is not.
		/// </summary>
		public HashAlgorithm HashAlgorithm { get; set; }

		/// <summary>
		/// File name as uploaded.
		/// </summary>
		public string OriginalName { get; set; }

		/// <summary>
		/// Source address as given; copied as is.
		/// </summary>
		public string OriginalUrl { get; set; }

		/// <summary>
		/// Long, so a size past 2 GB is held without overflow.
		/// </summary>
		public long Size { get; set; }

		/// <summary>
		/// Not nullable; unset reads as DateTime.MinValue.
		/// </summary>
		public DateTime FirstUploadedDtm { get; set; }

		/// <summary>
		/// Plain string; DocumentTypeDict may list valid values but nothing here checks.
		/// </summary>
		public string DocumentType { get; set; }

		/// <summary>
		/// Copied unchanged.
		/// </summary>
		public string ContentType { get; set; }

		/// <summary>
		/// Bool defaults to false when the response omits it.
		/// </summary>
		public bool IsScrubbed { get; set; }

		/// <summary>
		/// May be null; conversion keeps null and does not make an empty list.
		/// </summary>
		public List<_DocNote> Notes { get; set; }

		/// <summary>
		/// Builds the mutation input; Id and Hash are left out.
		/// </summary>
		public _DocDescriptorInputs ToGraphQLInputs()
		{
			// A new input object each call.
			return new _DocDescriptorInputs(this);
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor" path="summary"/>
	/// You use this type when creating mutations that have inputs of type _DocDescriptorInputs
	/// <para>(Optionally) Use <c>_DocDescriptor.ToGraphQLInputs()</c>
	/// or <c>new _DocDescriptorInputs(_DocDescriptor)</c>
	/// to construct an <c>_DocDescriptorInputs</c> object</para>
	/// </summary>
	public class _DocDescriptorInputs : GraphQLClientBase
	{
		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor.HashAlgorithm" path="summary"/>
		/// </summary>
		public HashAlgorithm HashAlgorithm { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor.OriginalName" path="summary"/>
		/// </summary>
		public string OriginalName { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor.OriginalUrl" path="summary"/>
		/// </summary>
		public string OriginalUrl { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor.Size" path="summary"/>
		/// </summary>
		public long Size { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor.FirstUploadedDtm" path="summary"/>
		/// </summary>
		public DateTime FirstUploadedDtm { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor.DocumentType" path="summary"/>
		/// </summary>
		public string DocumentType { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor.ContentType" path="summary"/>
		/// </summary>
		public string ContentType { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor.IsScrubbed" path="summary"/>
		/// </summary>
		public bool IsScrubbed { get; set; }

		/// <summary>
		/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor.Notes" path="summary"/>
		/// </summary>
		public List<_DocNoteInputs> Notes { get; set; }

		/// <summary>
		/// With this constructor you can initialize an instance of type _DocDescriptorInputs from an instance of type _DocDescriptor
		/// </summary>
		/// <param name="docDescriptor"></param>
		public _DocDescriptorInputs(_DocDescriptor docDescriptor)
		{
			// Id and Hash are not copied; the input type has no properties for them.
			HashAlgorithm = docDescriptor.HashAlgorithm;
			OriginalName = docDescriptor.OriginalName;
			OriginalUrl = docDescriptor.OriginalUrl;
			Size = docDescriptor.Size;
			FirstUploadedDtm = docDescriptor.FirstUploadedDtm;
			DocumentType = docDescriptor.DocumentType;
			ContentType = docDescriptor.ContentType;
			IsScrubbed = docDescriptor.IsScrubbed;
			// Each note becomes a new input object; null Notes stays null, an empty list gives an
			// empty list.
			Notes = docDescriptor.Notes?.Select(x => x.ToGraphQLInputs()).ToList();
		}

		/// <summary>
		/// <para>Initialize an empty instance of type _DocDescriptorInputs</para>
		/// <para>NOTE: You can use this if you want to set some optional fields to either null or a particular value</para>
		/// </summary>
		public _DocDescriptorInputs()
		{
		}
	}

	/// <summary>
	/// <inheritdoc cref="CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocDescriptor" path="/summary"/>
	/// <para>This type represents the return value of a call to GraphQL API method getDocDescriptor</para>
	/// <para>NOTE: Child properties of this type can be used to retrieve the id, hash, hashAlgorithm, originalName,
	/// originalUrl, size, firstUploadedDtm, documentType, contentType, isScrubbed, and notes
	/// of the returned instance of type _DocDescriptor</para>
	/// </summary>
	public class DocDescriptorResult
	{
		/// <summary>
		/// The return value of GraphQL API getDocDescriptor
		/// </summary>
		[JsonProperty("docDescriptor")]
		public _DocDescriptor DocDescriptor { get; set; }

	}
}
