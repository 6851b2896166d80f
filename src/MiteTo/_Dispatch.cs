/*
 * Models a dispatch of bale groups between two organizations as exchanged over GraphQL. _Dispatch
 * holds the response shape, with each related record present both as an id string and as a nested
 * object whose subfields GraphQLFields names. ToGraphQLInputs converts it to _DispatchInputs,
 * which keeps only ids and scalars and converts each bale group through _Bales.ToGraphQLInputs.
 * DispatchResult and DispatchConnectionResult wrap a single dispatch or a paged connection for
 * deserialization.
 */
using CALDATO.Core.Standard;
using System.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using CALDATO.Protocols.GraphQL.Client.Types.Organization;
using CALDATO.Protocols.GraphQL.Client.Types.Documents;
using CALDATO.Protocols.GraphQL.Client.Types.DocumentStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.MiteTo;

#region Source =================================================================
public class _Dispatch : GraphQLEntityBase
{
	/// <summary>
	/// Nested records are selected with only id plus one identifying field, such as hash for
	/// documents and gln for organizations, so those nested objects arrive partly filled.
	/// </summary>
	public const string GraphQLFields = "{id dispatchId partitionId partition{id key} documentsId documents{id } qualityDocId qualityDoc{id hash} dispatchDocId dispatchDoc{id hash} receiptDocId receiptDoc{id hash} dispatchNumber dispatchByGinId dispatchByGin{id gln} dispatchToId dispatchTo{id gln} dispatchDate receivedDate baleGroups{usdaGrade class dispatchedCount receivedCount dispatchedMass receivedMass} totalDispatchedCount totalReceivedCount totalDispatchedMass totalReceivedMass}";
	public const string GraphQLFieldsWithContext = "{id dispatchId partitionId partition{id key} documentsId documents{id } qualityDocId qualityDoc{id hash} dispatchDocId dispatchDoc{id hash} receiptDocId receiptDoc{id hash} dispatchNumber dispatchByGinId dispatchByGin{id gln} dispatchToId dispatchTo{id gln} dispatchDate receivedDate baleGroups{usdaGrade class dispatchedCount receivedCount dispatchedMass receivedMass} totalDispatchedCount totalReceivedCount totalDispatchedMass totalReceivedMass _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	/// <summary>
	/// Partition Id
	/// </summary>
	public string? PartitionId { get; set; }
	public EventStore._Partition? Partition { get; set; }
	/// <summary>
	/// Documents root
	/// </summary>
	public string? DocumentsId { get; set; }
	/// <summary>
	/// Nested objects like this one exist only on the read side; _DispatchInputs carries just the
	/// matching id.
	/// </summary>
	public CALDATO.Protocols.GraphQL.Client.Types.Documents._Folder? Documents { get; set; }
	public string? QualityDocId { get; set; }
	public CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocumentLocator? QualityDoc { get; set; }
	public string? DispatchDocId { get; set; }
	public CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocumentLocator? DispatchDoc { get; set; }
	public string? ReceiptDocId { get; set; }
	public CALDATO.Protocols.GraphQL.Client.Types.DocumentStore._DocumentLocator? ReceiptDoc { get; set; }
	public long DispatchNumber { get; set; }
	public string? DispatchByGinId { get; set; }
	public _Organization? DispatchByGin { get; set; }
	public string? DispatchToId { get; set; }
	public _Organization? DispatchTo { get; set; }
	public DateTime DispatchDate { get; set; }
	public DateTime? ReceivedDate { get; set; }
	/// <summary>
	/// This is null when the response has no bale groups. The totals below are separate response
	/// fields and are not computed from this list here.
	/// </summary>
	public List<_Bales>? BaleGroups { get; set; }
	public long TotalDispatchedCount { get; set; }
	public long? TotalReceivedCount { get; set; }
	public decimal TotalDispatchedMass { get; set; }
	public decimal? TotalReceivedMass { get; set; }
	public _DispatchInputs ToGraphQLInputs()
	{
		return new _DispatchInputs(this);
	}
}
#endregion Source

#region Order for dispatch ###################################################
/// <summary>
/// Mutation input for a dispatch, holding id strings where _Dispatch holds nested objects.
/// </summary>
public class _DispatchInputs
{
	/// <summary>
	/// Partitiion Id
	/// </summary>
	public string? PartitionId { get; set; }
	/// <summary>
	/// Documents root
	/// </summary>
	public string? DocumentsId { get; set; }
	public string? QualityDocId { get; set; }
	public string? DispatchDocId { get; set; }
	public string? ReceiptDocId { get; set; }
	public long DispatchNumber { get; set; }
	public string? DispatchByGinId { get; set; }
	public string? DispatchToId { get; set; }
	public DateTime DispatchDate { get; set; }
	public DateTime? ReceivedDate { get; set; }
	public List<_BalesInputs>? BaleGroups { get; set; }
	public long TotalDispatchedCount { get; set; }
	public long? TotalReceivedCount { get; set; }
	public decimal TotalDispatchedMass { get; set; }
	public decimal? TotalReceivedMass { get; set; }

	/// <summary>
	/// Copy from a Dispatch
	/// </summary>
	/// <param name="dispatch"></param>
	public _DispatchInputs(_Dispatch dispatch)
	{
		PartitionId = dispatch.PartitionId;
		DocumentsId = dispatch.DocumentsId;
		QualityDocId = dispatch.QualityDocId;
		DispatchDocId = dispatch.DispatchDocId;
		ReceiptDocId = dispatch.ReceiptDocId;
		DispatchNumber = dispatch.DispatchNumber;
		DispatchByGinId = dispatch.DispatchByGinId;
		DispatchToId = dispatch.DispatchToId;
		// DispatchDate is a non-nullable DateTime, so an unset source value copies as
		// DateTime.MinValue.
		DispatchDate = dispatch.DispatchDate;
		ReceivedDate = dispatch.ReceivedDate;
		// The null-conditional keeps a null BaleGroups as null instead of an empty list. Otherwise
		// each _Bales becomes a new _BalesInputs in the same order; for example, two groups give a
		// two-element list.
		BaleGroups = dispatch.BaleGroups?.Select(x => x.ToGraphQLInputs()).ToList();
		TotalDispatchedCount = dispatch.TotalDispatchedCount;
		TotalReceivedCount = dispatch.TotalReceivedCount;
		TotalDispatchedMass = dispatch.TotalDispatchedMass;
		TotalReceivedMass = dispatch.TotalReceivedMass;
	}
	public _DispatchInputs()
	{
	}
}
#endregion Order for dispatch

#region Returns ##########################################################################
//----------------------------------------------------------------------------
public class DispatchResult
{
	[JsonProperty("dispatch")]
	public _Dispatch Dispatch { get; set; } = default!;
}
/// <summary>
/// Paged list of dispatches; all paging members come from Connection&lt;_Dispatch&gt;.
/// </summary>
public class DispatchConnection : Connection<_Dispatch>
{
}
public class DispatchConnectionResult
{
	[JsonProperty("dispatchConnection")]
	public DispatchConnection DispatchConnection { get; set; } = default!;

	/// <summary>
	/// JsonIgnore keeps this alias out of serialization, so code can read the connection through a
	/// common name without a second JSON property.
	/// </summary>
	[JsonIgnore]
	public DispatchConnection Connection { get => DispatchConnection; }
}
#endregion Returns
