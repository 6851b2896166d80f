using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
	// Result type
	public class ExecVoucherSimulationResultResult
	{

		/// <summary>
		/// This maps the "execVoucherSimulationResult" key of the response body onto this property.
		/// </summary>
		[JsonProperty("execVoucherSimulationResult")]
		public _ExecVoucherSimulationResult ExecVoucherSimulationResult
		{
			get;
			set;
		}
	}
}
