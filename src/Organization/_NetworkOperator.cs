using CALDATO.Core.Standard;
using Newtonsoft.Json;
namespace CALDATO.Protocols.GraphQL.Client.Types.Organization;

#region Source =================================================================
/// <summary>
/// Network Operator who actually set up the network environments
/// </summary>
public class _NetworkOperator : GraphQLEntityBase
{
	/// <summary>
	/// Nested jurisdiction and representing legal entity select only id and key.
	/// </summary>
	public const string GraphQLFields = "{id networkOperatorId partitionId partition{id key} key name jurisdictionId jurisdiction{id key} representingLegalId representingLegal{id key}}";
	/// <summary>
	/// Variant that also pulls the _context event metadata block.
	/// </summary>
	public const string GraphQLFieldsWithContext = "{id networkOperatorId partitionId partition{id key} key name jurisdictionId jurisdiction{id key} representingLegalId representingLegal{id key} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	/// <summary>
	/// Partition Id
	/// </summary>
	public string? PartitionId { get; set; }
	/// <summary>
	/// Populated only from the partition{id key} selection.
	/// </summary>
	public EventStore._Partition? Partition { get; set; }
	/// <summary>
	/// Key and Name are copied unchanged into the inputs.
	/// </summary>
	public string? Key { get; set; }
	public string? Name { get; set; }
	/// <summary>
	/// US State, etc.
	/// </summary>
	public string? JurisdictionId { get; set; }
	/// <summary>
	/// Partly filled: only id and key are requested.
	/// </summary>
	public _LegalJurisdiction? Jurisdiction { get; set; }
	/// <summary>
	/// Legal entity who is responsible for the network operator.  This could be one of the State's Body's Legal Entity or a contractor
	/// </summary>
	public string? RepresentingLegalId { get; set; }
	/// <summary>
	/// Legal entity who is responsible for the network operator
	/// </summary>
	public _LegalEntity? RepresentingLegal { get; set; }
	/// <summary>
	/// Creates a fresh input snapshot of the current field values.
	/// </summary>
	public _NetworkOperatorInputs ToGraphQLInputs()
	{
		return new _NetworkOperatorInputs(this);
	}
}
#endregion Source

#region Order for networkOperator ###################################################
/// <summary>
/// Network Operator who actually set up the network environments
/// </summary>
public class _NetworkOperatorInputs
{
	/// <summary>
	/// Partitiion Id
	/// </summary>
	public string? PartitionId { get; set; }
	/// <summary>
	/// These fields map one to one from the source entity.
	/// </summary>
	public string? Key { get; set; }
	public string? Name { get; set; }
	/// <summary>
	/// US State, etc.
	/// </summary>
	public string? JurisdictionId { get; set; }
	/// <summary>
	/// Legal entity who is responsible for the network operator.  This could be one of the State's Body's Legal Entity or a contractor
	/// </summary>
	public string? RepresentingLegalId { get; set; }
	/// <param name="networkOperator"></param>
	public _NetworkOperatorInputs(_NetworkOperator networkOperator)
	{
		// Object references are not carried over. Only PartitionId, JurisdictionId and
		// RepresentingLegalId link the operator.
		PartitionId = networkOperator.PartitionId;
		Key = networkOperator.Key;
		Name = networkOperator.Name;
		JurisdictionId = networkOperator.JurisdictionId;
		RepresentingLegalId = networkOperator.RepresentingLegalId;
	}
	/// <summary>
	/// Parameterless constructor for manual or deserialized construction.
	/// </summary>
	public _NetworkOperatorInputs()
	{
	}
}
#endregion Order for networkOperator

#region Returns ##########################################################################
//----------------------------------------------------------------------------
/// <summary>
/// Network Operator who actually set up the network environments
/// </summary>
public class NetworkOperatorResult
{
	/// <summary>
	/// The JSON name has to equal the query's root field name.
	/// </summary>
	[JsonProperty("networkOperator")]
	public _NetworkOperator NetworkOperator { get; set; } = default!;
}
/// <summary>
/// Paged operator list. Paging members are inherited.
/// </summary>
public class NetworkOperatorConnection : Connection<_NetworkOperator>
{
}
public class NetworkOperatorConnectionResult
{
	[JsonProperty("networkOperatorConnection")]
	public NetworkOperatorConnection NetworkOperatorConnection { get; set; } = default!;

	/// <summary>
	/// Ignored by JSON. It is a uniform accessor over the typed connection.
	/// </summary>
	[JsonIgnore]
	public NetworkOperatorConnection Connection { get => NetworkOperatorConnection; }
}
#endregion Returns
