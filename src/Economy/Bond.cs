/*
 * Models bond deposit history for a GraphQL client: a response record deserializes into
 * _SWCHistory, whose ToGraphQLInputs copies it into an _SWCHistoryInputs for use as input, and the
 * Result classes map the top-level swcBond and swcHistory response keys onto typed properties.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using System;

#pragma warning disable 1591

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	#region SWCBondResult
	public class SWCBondResult
	{
		[JsonProperty("swcBond")] public _SWCBond SWCBond { get; set; }
	}
	#endregion // SWCBondResult
	#region _SWCHistory
	public class _SWCHistory : GraphQLClientBase
	{
		public SWCDepositChange Change { get; set; }
		public DateTime ChangedOn { get; set; }
		public decimal Amount { get; set; }
		public decimal Value { get; set; }
		public string DepositedById { get; set; }
		public _Citizen DepositedBy { get; set; }
		public _SWCHistoryInputs ToGraphQLInputs() => new _SWCHistoryInputs(this);
	}
	#endregion // _SWCHistory
	#region _SWCHistoryInputs
	public class _SWCHistoryInputs : GraphQLClientBase
	{
		public _SWCHistoryInputs() { }
		/// <summary>
		/// Copies scalars only: the nested DepositedBy citizen is left out and the depositor
		/// travels as DepositedById, so a caller changing the depositor must set the id.
		/// </summary>
		public _SWCHistoryInputs(_SWCHistory swcHistory)
		{
			Change = swcHistory.Change;
			ChangedOn = swcHistory.ChangedOn;
			Amount = swcHistory.Amount;
			Value = swcHistory.Value;
			DepositedById = swcHistory.DepositedById;
		}
		public SWCDepositChange Change { get; set; }
		public DateTime ChangedOn { get; set; }
		public decimal Amount { get; set; }
		public decimal Value { get; set; }
		public string DepositedById { get; set; }
	}
	#endregion // _SWCHistoryInputs
	#region SWCHistoryResult
	public class SWCHistoryResult
	{
		[JsonProperty("swcHistory")] public _SWCHistory SWCHistory { get; set; }
	}
	#endregion // SWCHistoryResult
}
