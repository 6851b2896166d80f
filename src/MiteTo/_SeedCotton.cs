/*
 * Models a seed cotton record that links an organization and a supplier, with a unit id, mass and
 * receive date. The entity mirrors the GraphQL response, and ToGraphQLInputs reduces it to ids and
 * scalars in _SeedCottonInputs. The result classes wrap one record or a paged connection.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.MiteTo;

#region Source =================================================================
public class _SeedCotton : GraphQLEntityBase
{
	/// <summary>
	/// Supplier is selected with only its id, so the nested _Farmer arrives with no other field
	/// set; the organization selection adds gln.
	/// </summary>
	public const string GraphQLFields = "{id seedCottonId partitionId partition{id key} organizationId organization{id gln} supplierId supplier{id } seedCottonUnitId mass receiveDate}";
	public const string GraphQLFieldsWithContext = "{id seedCottonId partitionId partition{id key} organizationId organization{id gln} supplierId supplier{id } seedCottonUnitId mass receiveDate _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	/// <summary>
	/// Partition Id
	/// </summary>
	public string? PartitionId { get; set; }
	public EventStore._Partition? Partition { get; set; }
	/// <summary>
	/// Organization Id
	/// </summary>
	public string? OrganizationId { get; set; }
	public _Organization? Organization { get; set; }
	/// <summary>
	/// Supplier Id
	/// </summary>
	public string? SupplierId { get; set; }
	/// <summary>
	/// Supplier is typed as _Farmer, so SupplierId refers to a farmer record.
	/// </summary>
	public _Farmer? Supplier { get; set; }
	public string? SeedCottonUnitId { get; set; }
	/// <summary>
	/// Mass and ReceiveDate are non-nullable, so when absent from the response they read as 0 and
	/// DateTime.MinValue rather than null.
	/// </summary>
	public decimal Mass { get; set; }
	public System.DateTime ReceiveDate { get; set; }
	public _SeedCottonInputs ToGraphQLInputs()
	{
		return new _SeedCottonInputs(this);
	}
}
#endregion Source

#region Order for seedCotton ###################################################
public class _SeedCottonInputs
{
	/// <summary>
	/// Partitiion Id
	/// </summary>
	public string? PartitionId { get; set; }
	/// <summary>
	/// Organization Id
	/// </summary>
	public string? OrganizationId { get; set; }
	/// <summary>
	/// Supplier Id
	/// </summary>
	public string? SupplierId { get; set; }
	public string? SeedCottonUnitId { get; set; }
	public decimal Mass { get; set; }
	public System.DateTime ReceiveDate { get; set; }
	/// <param name="seedCotton"></param>
	public _SeedCottonInputs(_SeedCotton seedCotton)
	{
		PartitionId = seedCotton.PartitionId;
		OrganizationId = seedCotton.OrganizationId;
		// Only SupplierId crosses into the input, so a Supplier object set without its id is not
		// sent.
		SupplierId = seedCotton.SupplierId;
		SeedCottonUnitId = seedCotton.SeedCottonUnitId;
		Mass = seedCotton.Mass;
		ReceiveDate = seedCotton.ReceiveDate;
	}
	public _SeedCottonInputs()
	{
	}
}
#endregion Order for seedCotton

#region Returns ##########################################################################
//----------------------------------------------------------------------------
public class SeedCottonResult
{
	[JsonProperty("seedCotton")]
	public _SeedCotton SeedCotton { get; set; } = default!;
}
public class SeedCottonConnection : Connection<_SeedCotton>
{
}
public class SeedCottonConnectionResult
{
	[JsonProperty("seedCottonConnection")]
	public SeedCottonConnection SeedCottonConnection { get; set; } = default!;

	/// <summary>
	/// JsonIgnore alias that gives the same connection under the common name Connection.
	/// </summary>
	[JsonIgnore]
	public SeedCottonConnection Connection { get => SeedCottonConnection; }
}
#endregion Returns
