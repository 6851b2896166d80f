/*
 * Models a legal jurisdiction with key, name, country and currency, linked to a representing legal
 * entity. _LegalJurisdiction is filled from GraphQL responses, and ToGraphQLInputs copies its
 * scalars and ids into _LegalJurisdictionInputs. The result classes wrap one jurisdiction or a
 * paged connection for deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;
namespace CALDATO.Protocols.GraphQL.Client.Types.Organization;

#region Source =================================================================
public class _LegalJurisdiction : GraphQLEntityBase
{
	/// <summary>
	/// The representing legal entity is selected with only id and key, so RepresentingLegal arrives
	/// partly filled.
	/// </summary>
	public const string GraphQLFields = "{id legalJurisdictionId partitionId partition{id key} key name country currency representingLegalId representingLegal{id key}}";
	public const string GraphQLFieldsWithContext = "{id legalJurisdictionId partitionId partition{id key} key name country currency representingLegalId representingLegal{id key} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	/// <summary>
	/// Partition Id
	/// </summary>
	public string? PartitionId { get; set; }
	public EventStore._Partition? Partition { get; set; }
	public string? Key { get; set; }
	public string? Name { get; set; }
	/// <summary>
	/// Country code
	/// </summary>
	public string? Country { get; set; }
	public string? Currency { get; set; }
	/// <summary>
	/// Legal Entity
	/// </summary>
	public string? RepresentingLegalId { get; set; }
	/// <summary>
	/// Read-side nested object; writes carry only RepresentingLegalId.
	/// </summary>
	public _LegalEntity? RepresentingLegal { get; set; }
	public _LegalJurisdictionInputs ToGraphQLInputs()
	{
		return new _LegalJurisdictionInputs(this);
	}
}
#endregion Source

#region Order for legalJurisdiction ###################################################
/// <summary>
/// Write-side counterpart that holds the same scalars, with the legal entity link as an id only.
/// </summary>
public class _LegalJurisdictionInputs
{
	/// <summary>
	/// Partitiion Id
	/// </summary>
	public string? PartitionId { get; set; }
	public string? Key { get; set; }
	public string? Name { get; set; }
	/// <summary>
	/// Country code
	/// </summary>
	public string? Country { get; set; }
	public string? Currency { get; set; }
	/// <summary>
	/// Representing legal Entity
	/// </summary>
	public string? RepresentingLegalId { get; set; }
	/// <param name="legalJurisdiction"></param>
	public _LegalJurisdictionInputs(_LegalJurisdiction legalJurisdiction)
	{
		PartitionId = legalJurisdiction.PartitionId;
		Key = legalJurisdiction.Key;
		Name = legalJurisdiction.Name;
		Country = legalJurisdiction.Country;
		Currency = legalJurisdiction.Currency;
		// RepresentingLegal itself is not copied, so the link sent is whatever RepresentingLegalId
		// holds, possibly null.
		RepresentingLegalId = legalJurisdiction.RepresentingLegalId;
	}
	/// <summary>
	/// The parameterless constructor lets callers build inputs from scratch and lets a serializer
	/// create the object.
	/// </summary>
	public _LegalJurisdictionInputs()
	{
	}
}
#endregion Order for legalJurisdiction

#region Returns ##########################################################################
//----------------------------------------------------------------------------
public class LegalJurisdictionResult
{
	[JsonProperty("legalJurisdiction")]
	public _LegalJurisdiction LegalJurisdiction { get; set; } = default!;
}
/// <summary>
/// Paged list of jurisdictions; the paging members come from Connection&lt;_LegalJurisdiction&gt;.
/// </summary>
public class LegalJurisdictionConnection : Connection<_LegalJurisdiction>
{
}
public class LegalJurisdictionConnectionResult
{
	[JsonProperty("legalJurisdictionConnection")]
	public LegalJurisdictionConnection LegalJurisdictionConnection { get; set; } = default!;

	/// <summary>
	/// JsonIgnore keeps this alias from being written or read as its own JSON property.
	/// </summary>
	[JsonIgnore]
	public LegalJurisdictionConnection Connection { get => LegalJurisdictionConnection; }
}
#endregion Returns
