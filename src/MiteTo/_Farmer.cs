using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Organization;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;

namespace CALDATO.Protocols.GraphQL.Client.Types.MiteTo;

#region Source =================================================================
/// <summary>
/// A cotton supplier, linked to an organization, a legal entity and an accounting entity.
/// </summary>
public class _Farmer : GraphQLEntityBase
{
	/// <summary>
	/// The organization selects id and gln, the legal and accounting entities id and key.
	/// </summary>
	public const string GraphQLFields = "{id farmerId partitionId partition{id key} organizationId organization{id gln} supplierCode farmerOrganizationName legalEntityId legalEntity{id key} accountingEntityId accountingEntity{id key}}";
	/// <summary>
	/// Adds the _context metadata block.
	/// </summary>
	public const string GraphQLFieldsWithContext = "{id farmerId partitionId partition{id key} organizationId organization{id gln} supplierCode farmerOrganizationName legalEntityId legalEntity{id key} accountingEntityId accountingEntity{id key} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	/// <summary>
	/// Partition Id
	/// </summary>
	public string? PartitionId { get; set; }
	/// <summary>
	/// Only partition id and key are filled.
	/// </summary>
	public EventStore._Partition? Partition { get; set; }
	/// <summary>
	/// Organization Id
	/// </summary>
	public string? OrganizationId { get; set; }
	/// <summary>
	/// Only id and gln are filled.
	/// </summary>
	public _Organization? Organization { get; set; }
	/// <summary>
	/// Supplier Id if not using the GLN (RFC ISO 3) for a Farmer managed directly by the OM Client
	/// </summary>
	public string? SupplierCode { get; set; }
	/// <summary>
	/// Free-text name, copied unchanged to the inputs.
	/// </summary>
	public string? FarmerOrganizationName { get; set; }
	/// <summary>
	/// Legal Entity Id
	/// </summary>
	public string? LegalEntityId { get; set; }
	/// <summary>
	/// Fully qualified type to name the organization namespace's _LegalEntity.
	/// </summary>
	public CALDATO.Protocols.GraphQL.Client.Types.Organization._LegalEntity? LegalEntity { get; set; }
	/// <summary>
	/// Accounting Entity
	/// </summary>
	public string? AccountingEntityId { get; set; }
	/// <summary>
	/// Partly filled: id and key only.
	/// </summary>
	public CALDATO.Protocols.GraphQL.Client.Types.Journal._AccountingEntity? AccountingEntity { get; set; }
	/// <summary>
	/// Returns a new input snapshot.
	/// </summary>
	public _FarmerInputs ToGraphQLInputs()
	{
		return new _FarmerInputs(this);
	}
}
#endregion Source

#region Order for farmer ###################################################
/// <summary>
/// Farmer mutation input. Its links are ids only.
/// </summary>
public class _FarmerInputs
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
	/// Supplier Id if not using the GLN (RFC ISO 3) for a Farmer managed directly by the OM Client
	/// </summary>
	public string? SupplierCode { get; set; }
	/// <summary>
	/// Copied unchanged from the source.
	/// </summary>
	public string? FarmerOrganizationName { get; set; }
	/// <summary>
	/// Legal Entity Id
	/// </summary>
	public string? LegalEntityId { get; set; }
	/// <summary>
	/// Accounting Entity
	/// </summary>
	public string? AccountingEntityId { get; set; }
	/// <summary>
	/// Copy from a Farmer
	/// </summary>
	/// <param name="farmer"></param>
	public _FarmerInputs(_Farmer farmer)
	{
		// Shallow copy. Nested objects are dropped and their ids remain.
		PartitionId = farmer.PartitionId;
		OrganizationId = farmer.OrganizationId;
		SupplierCode = farmer.SupplierCode;
		FarmerOrganizationName = farmer.FarmerOrganizationName;
		LegalEntityId = farmer.LegalEntityId;
		AccountingEntityId = farmer.AccountingEntityId;
	}
	/// <summary>
	/// Empty constructor for manual or serializer use.
	/// </summary>
	public _FarmerInputs()
	{
	}
}
#endregion Order for farmer

#region Returns ##########################################################################
//----------------------------------------------------------------------------
public class FarmerResult
{
	/// <summary>
	/// Must match the query root field name.
	/// </summary>
	[JsonProperty("farmer")]
	public _Farmer Farmer { get; set; } = default!;
}
/// <summary>
/// Paged farmer list.
/// </summary>
public class FarmerConnection : Connection<_Farmer>
{
}
/// <summary>
/// Typed wrapper over the query's farmerConnection root field.
/// </summary>
public class FarmerConnectionResult
{
	[JsonProperty("farmerConnection")]
	public FarmerConnection FarmerConnection { get; set; } = default!;

	/// <summary>
	/// A uniform accessor that is not serialized.
	/// </summary>
	[JsonIgnore]
	public FarmerConnection Connection { get => FarmerConnection; }
}
#endregion Returns
