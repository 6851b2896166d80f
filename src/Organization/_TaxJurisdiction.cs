using CALDATO.Core.Standard;
using Newtonsoft.Json;
namespace CALDATO.Protocols.GraphQL.Client.Types.Organization;

#region Source =================================================================
/// <summary>
/// City, etc., for Tax Id except... In the US and most countries a Legal Entity is a Company, in France it is a State's department wihch receives state and local taxes
/// </summary>
public class _TaxJurisdiction : GraphQLEntityBase
{
	/// <summary>
	/// Nested jurisdiction and legal entity return only id and key.
	/// </summary>
	public const string GraphQLFields = "{id taxJurisdictionId partitionId partition{id key} key name jurisdictionId jurisdiction{id key} representingLegalId representingLegal{id key}}";
	/// <summary>
	/// Adds the _context metadata block to the same field list.
	/// </summary>
	public const string GraphQLFieldsWithContext = "{id taxJurisdictionId partitionId partition{id key} key name jurisdictionId jurisdiction{id key} representingLegalId representingLegal{id key} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	/// <summary>
	/// Partition Id
	/// </summary>
	public string? PartitionId { get; set; }
	/// <summary>
	/// Filled from partition{id key} only.
	/// </summary>
	public EventStore._Partition? Partition { get; set; }
	/// <summary>
	/// Copied unchanged to the inputs.
	/// </summary>
	public string? Key { get; set; }
	public string? Name { get; set; }
	/// <summary>
	/// County, state, other sub state jurisdiction
	/// </summary>
	public string? JurisdictionId { get; set; }
	/// <summary>
	/// County, state, other sub state jurisdiction
	/// </summary>
	public _LegalJurisdiction? Jurisdiction { get; set; }
	/// <summary>
	/// Only this id travels in mutations. The object below is for reading.
	/// </summary>
	public string? RepresentingLegalId { get; set; }
	/// <summary>
	/// Partly populated: id and key only.
	/// </summary>
	public _LegalEntity? RepresentingLegal { get; set; }
	/// <summary>
	/// Returns a new input built from the current values.
	/// </summary>
	public _TaxJurisdictionInputs ToGraphQLInputs()
	{
		return new _TaxJurisdictionInputs(this);
	}
}
#endregion Source

#region Order for taxJurisdiction ###################################################
/// <summary>
/// City, etc., for Tax Id except... In the US and most countries a Legal Entity is a Company, in France it is a State's department wihch receives state and local taxes
/// </summary>
public class _TaxJurisdictionInputs
{
	/// <summary>
	/// Partitiion Id
	/// </summary>
	public string? PartitionId { get; set; }
	/// <summary>
	/// Copied one to one from the source entity.
	/// </summary>
	public string? Key { get; set; }
	public string? Name { get; set; }
	/// <summary>
	/// County, state, other sub state jurisdiction
	/// </summary>
	public string? JurisdictionId { get; set; }
	/// <summary>
	/// References the representing legal entity by id only.
	/// </summary>
	public string? RepresentingLegalId { get; set; }
	/// <param name="taxJurisdiction"></param>
	public _TaxJurisdictionInputs(_TaxJurisdiction taxJurisdiction)
	{
		// Shallow copy of ids and scalars. Linked objects are dropped.
		PartitionId = taxJurisdiction.PartitionId;
		Key = taxJurisdiction.Key;
		Name = taxJurisdiction.Name;
		JurisdictionId = taxJurisdiction.JurisdictionId;
		RepresentingLegalId = taxJurisdiction.RepresentingLegalId;
	}
	/// <summary>
	/// Empty constructor for manual or serializer use.
	/// </summary>
	public _TaxJurisdictionInputs()
	{
	}
}
#endregion Order for taxJurisdiction

#region Returns ##########################################################################
//----------------------------------------------------------------------------
/// <summary>
/// City, etc., for Tax Id except... In the US and most countries a Legal Entity is a Company, in France it is a State's department wihch receives state and local taxes
/// </summary>
public class TaxJurisdictionResult
{
	/// <summary>
	/// Must match the query root field name.
	/// </summary>
	[JsonProperty("taxJurisdiction")]
	public _TaxJurisdiction TaxJurisdiction { get; set; } = default!;
}
/// <summary>
/// Paged tax jurisdiction list on the shared base.
/// </summary>
public class TaxJurisdictionConnection : Connection<_TaxJurisdiction>
{
}
public class TaxJurisdictionConnectionResult
{
	[JsonProperty("taxJurisdictionConnection")]
	public TaxJurisdictionConnection TaxJurisdictionConnection { get; set; } = default!;

	/// <summary>
	/// Not serialized. It is a common alias over the typed connection.
	/// </summary>
	[JsonIgnore]
	public TaxJurisdictionConnection Connection { get => TaxJurisdictionConnection; }
}
#endregion Returns
