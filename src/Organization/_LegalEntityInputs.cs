using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Organization;

#region Order for legalEntity #####################################################

/// <summary>
/// Mutation input for a legal entity. It carries only scalar ids and address inputs, never the
/// linked objects a query returns.
/// </summary>
public class _LegalEntityInputs
{
	/// <summary>
	/// Partiton Id
	/// </summary>
	public string? PartitionId { get; set; }
	/// <summary>
	/// Key
	/// </summary>
	public string? Key { get; set; }
	public LegalEntityType Type { get; set; }
	/// <summary>
	/// Name
	/// </summary>
	public string? Name { get; set; }
	/// <summary>
	/// Address
	/// </summary>
	public _AddressInputs? Address { get; set; }
	/// <summary>
	/// Service Address
	/// </summary>
	public _AddressInputs? ServiceAddress { get; set; }
	/// <summary>
	/// Tax Id
	/// </summary>
	public string? TaxId { get; set; }
	/// <summary>
	/// Tax Jurisdiction ID
	/// </summary>
	public string? TaxJurisdictionId { get; set; }
	/// <summary>
	/// Network Operator Id
	/// </summary>
	public string? NetworkOperatorId { get; set; }
	/// <summary>
	/// Jurisdiction ID
	/// </summary>
	public string? JurisdictionId { get; set; }
	/// <summary>
	/// Optional Parent ID
	/// </summary>
	public string? ParentId { get; set; }
	/// <summary>
	/// Documents root
	/// </summary>
	public string? DocumentsId { get; set; }
	/// <summary>
	/// Ownership Controls
	/// </summary>
	public string? Controls { get; set; }
	/// <summary>
	/// Copy from this Legal Entity
	/// </summary>
	/// <param name="legalEntity"></param>
	public _LegalEntityInputs(_LegalEntity legalEntity)
	{
		// The copy is shallow, field by field. A null source field stays null in the input.
		PartitionId = legalEntity.PartitionId;
		Key = legalEntity.Key;
		Type = legalEntity.Type;
		Name = legalEntity.Name;
		// Addresses are turned into their own input types. A null address stays null instead of
		// becoming an empty input.
		Address = legalEntity.Address?.ToGraphQLInputs();
		ServiceAddress = legalEntity.ServiceAddress?.ToGraphQLInputs();
		TaxId = legalEntity.TaxId;
		TaxJurisdictionId = legalEntity.TaxJurisdictionId;
		NetworkOperatorId = legalEntity.NetworkOperatorId;
		JurisdictionId = legalEntity.JurisdictionId;
		ParentId = legalEntity.ParentId;
		DocumentsId = legalEntity.DocumentsId;
		Controls = legalEntity.Controls;
	}
	/// <summary>
	/// Parameterless constructor so a serializer or a caller can build the input field by field.
	/// </summary>
	public _LegalEntityInputs()
	{
	}
}
#endregion Order for legalEntity

#region Returns ##########################################################################
//----------------------------------------------------------------------------
public class LegalEntityResult
{
	/// <summary>
	/// The JSON name must match the query's root field, or the result deserializes with this
	/// property left null.
	/// </summary>
	[JsonProperty("legalEntity")]
	public _LegalEntity LegalEntity { get; set; } = default!;
}
/// <summary>
/// Paged list of legal entities. Paging members come from the generic connection base.
/// </summary>
public class LegalEntityConnection : Connection<_LegalEntity>
{
}
public class LegalEntityConnectionResult
{
	[JsonProperty("legalEntityConnection")]
	public LegalEntityConnection LegalEntityConnection { get; set; } = default!;

	/// <summary>
	/// Alias kept out of JSON so callers can read any connection result through the same name.
	/// </summary>
	[JsonIgnore]
	public LegalEntityConnection Connection { get => LegalEntityConnection; }
}
#endregion Returns
