/*
 * Models an organization as returned by GraphQL and as sent back for writes. The entity carries
 * ids and nested partition, legal and accounting objects. ToGraphQLInputs copies only the ids and
 * scalar fields into _OrganizationInputs. OrganizationResult and OrganizationConnectionResult wrap
 * one organization or a paged connection of them for deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Organization;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;

namespace CALDATO.Protocols.GraphQL.Client.Types.MiteTo;

#region Source =================================================================
/// <summary>
/// An organizations under GLN rules is either a company, city, nation, etc.
/// </summary>
public class _Organization : GraphQLEntityBase
{
	/// <summary>
	/// Nested partition, legal and accounting entities are selected with only id and key, so those
	/// objects come back with just these two fields filled.
	/// </summary>
	public const string GraphQLFields = "{id organizationId partitionId partition{id key} gln name businessActivity businessRelationship legalEntityId legalEntity{id key} accountingEntityId accountingEntity{id key}}";
	public const string GraphQLFieldsWithContext = "{id organizationId partitionId partition{id key} gln name businessActivity businessRelationship legalEntityId legalEntity{id key} accountingEntityId accountingEntity{id key} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	/// <summary>
	/// Partition Id
	/// </summary>
	public string? PartitionId { get; set; }
	public EventStore._Partition? Partition { get; set; }
	/// <summary>
	/// GLN is the field that other selections, such as dispatchByGin{id gln}, request for
	/// organizations.
	/// </summary>
	public string? GLN { get; set; }
	public string? Name { get; set; }
	public string? BusinessActivity { get; set; }
	public string? BusinessRelationship { get; set; }
	/// <summary>
	/// Legal Entity Id
	/// </summary>
	public string? LegalEntityId { get; set; }
	/// <summary>
	/// Fully qualified, so it names the _LegalEntity of the Organization namespace directly.
	/// </summary>
	public CALDATO.Protocols.GraphQL.Client.Types.Organization._LegalEntity? LegalEntity { get; set; }
	/// <summary>
	/// Accounting Entity
	/// </summary>
	public string? AccountingEntityId { get; set; }
	public CALDATO.Protocols.GraphQL.Client.Types.Journal._AccountingEntity? AccountingEntity { get; set; }
	public _OrganizationInputs ToGraphQLInputs()
	{
		return new _OrganizationInputs(this);
	}
}
#endregion Source

#region Order for organization ###################################################
/// <summary>
/// Input shape for organization writes, where the partition, legal and accounting links appear only
/// as id strings.
/// </summary>
public class _OrganizationInputs
{
	/// <summary>
	/// Partitiion Id
	/// </summary>
	public string? PartitionId { get; set; }
	public string? GLN { get; set; }
	public string? Name { get; set; }
	public string? BusinessActivity { get; set; }
	public string? BusinessRelationship { get; set; }
	/// <summary>
	/// Legal Entity Id
	/// </summary>
	public string? LegalEntityId { get; set; }
	/// <summary>
	/// Accounting Entity
	/// </summary>
	public string? AccountingEntityId { get; set; }
	/// <param name="organization"></param>
	public _OrganizationInputs(_Organization organization)
	{
		// Only ids are copied and the nested Partition, LegalEntity and AccountingEntity objects
		// are dropped. A caller that set only a nested object and not its id therefore sends no
		// link.
		PartitionId = organization.PartitionId;
		GLN = organization.GLN;
		Name = organization.Name;
		BusinessActivity = organization.BusinessActivity;
		BusinessRelationship = organization.BusinessRelationship;
		LegalEntityId = organization.LegalEntityId;
		AccountingEntityId = organization.AccountingEntityId;
	}
	public _OrganizationInputs()
	{
	}
}
#endregion Order for organization

#region Returns ##########################################################################
//----------------------------------------------------------------------------
/// <summary>
/// An organizations under GLN rules is either a company, city, nation, etc.
/// </summary>
public class OrganizationResult
{
	[JsonProperty("organization")]
	public _Organization Organization { get; set; } = default!;
}
public class OrganizationConnection : Connection<_Organization>
{
}
public class OrganizationConnectionResult
{
	[JsonProperty("organizationConnection")]
	public OrganizationConnection OrganizationConnection { get; set; } = default!;

	/// <summary>
	/// This alias is excluded from JSON by JsonIgnore and returns the same instance as
	/// OrganizationConnection.
	/// </summary>
	[JsonIgnore]
	public OrganizationConnection Connection { get => OrganizationConnection; }
}
#endregion Returns
