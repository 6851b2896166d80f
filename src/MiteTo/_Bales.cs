/*
 * Models one group of bales in a dispatch, keyed by grade and class, with dispatched and received
 * counts and masses. The entity is what a query returns. ToGraphQLInputs copies it field by field
 * into _BalesInputs for mutations, and BalesResult wraps it under the JSON name bales.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;
namespace CALDATO.Protocols.GraphQL.Client.Types.MiteTo;

#region type Bales @entity -------------------------
public class _Bales : GraphQLClientBase
{
	public string? USDAGrade { get; set; }
	public string? Class { get; set; }
	/// <summary>
	/// Dispatched figures are non-nullable while received figures are nullable, so a group can
	/// carry null received values rather than zero.
	/// </summary>
	public long DispatchedCount { get; set; }
	public long? ReceivedCount { get; set; }
	public decimal DispatchedMass { get; set; }
	public decimal? ReceivedMass { get; set; }

	public _BalesInputs ToGraphQLInputs()
	{
		return new _BalesInputs(this);
	}
}
#endregion type Bales = class(entity)

#region Order for bales  #####################################################

public class _BalesInputs : GraphQLClientBase
{
	public string? USDAGrade { get; set; }
	public string? Class { get; set; }
	public long DispatchedCount { get; set; }
	public long? ReceivedCount { get; set; }
	public decimal DispatchedMass { get; set; }
	public decimal? ReceivedMass { get; set; }
	/// <summary>
	/// Copy from this Bales
	/// </summary>
	/// <param name="bales"></param>
	public _BalesInputs(_Bales bales)
	{
		USDAGrade = bales.USDAGrade;
		Class = bales.Class;
		DispatchedCount = bales.DispatchedCount;
		// Nullable values copy across unchanged, so null stays null.
		ReceivedCount = bales.ReceivedCount;
		DispatchedMass = bales.DispatchedMass;
		ReceivedMass = bales.ReceivedMass;
	}
	public _BalesInputs()
	{
	}
}
#endregion Order for bales

#region Returns ##########################################################################
//----------------------------------------------------------------------------
public class BalesResult
{
	[JsonProperty("bales")]
	public _Bales Bales { get; set; } = default!;
}
#endregion Returns
