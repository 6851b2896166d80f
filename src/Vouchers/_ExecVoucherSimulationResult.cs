using System.Linq;
using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
	// Result type

	//  _ExecVoucherSimulationResult is a simulated QActions voucher to determine post-execution side-effects.
	//
	//  Until it is actually executed, a voucher represents the possibility of successfully transacting a QAction.  Simulation validates all identifiers referenced in the voucher (subject to voucher security settings), and evaluates any conditional expressions that include those identifiers.
	//
	//  The result includes key lists for all Extent scope types (e.g. EconomyAccountCodes, CommodityAssetKeys, ..., InventoryLedgerKeys).  Only scopes that require resolution are included.  In QActions vouchers, scope references ("~" or "^") do not require explicit keys.  Hash chain scope is not included in simulation results because simulation does not update hash chains.
	// 
	//  While the lists of extent keys represent ALL explicity referenced extents, supplementary simulation results in some cases indicate side-effects of the voucher, including even extents NOT first discovered via the voucher, but rather through evaluation at simulation time of conditional formulas such as "IF(Balance([][CSD][Cr<0]Price[!USD]<0]) ...".  For example, for such "detections", even if the voucher itself does not reference a [CSD] currency ledger code, the negative Balance evalution over ALL [CSD] Parties may yield updated extents (subsequent to voucher execution) that are captured in the simulation results.  In these cases, the key list may be larger than actually referenced by the voucher. This can cause hash-chain collisions or false "readSet" scope references, but will not otherwise affect the accuracy of the  simulation result.
 	//
	//
	public class _ExecVoucherSimulationResult : GraphQLClientBase
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _ExecVoucherSimulationResult value
		public _ExecVoucherSimulationResultInputs ToGraphQLInputs() => new _ExecVoucherSimulationResultInputs( this );
	    #endregion
	
		#region Json Properties
		/// <summary>
		/// Required for conversion to inputs: a null value here makes the inputs constructor throw.
		/// </summary>
		public Types.AXE._ExecTemplateDesc ExecTemplateDesc
		{
			get;
			set;
		}
	
		public Types.AXE._ExecVoucher ExecVoucher
		{
			get;
			set;
		}
	
		/// <summary>
		/// This holds only the account codes that need resolution. Scope references written as "~"
		/// or "^" in the voucher add no entries here.
		/// </summary>
		public List<string> EconomyAccountCodes
		{
			get;
			set;
		}
	
		public List<string> CommodityAssetKeys
		{
			get;
			set;
		}
	
		public List<string> DiscreteAssetKeys
		{
			get;
			set;
		}
	
		/// <summary>
		/// The simulation can discover extents through conditional formulas, so this list may hold
		/// more keys than the voucher names explicitly.
		/// </summary>
		public List<string> InventoryLedgerKeys
		{
			get;
			set;
		}
	
		public List<Types.AXE._AxeParameterValue> InputParameters
		{
			get;
			set;
		}

		#endregion
	
		#region Methods

		#endregion

		#region Referenced Entities
		#endregion 
	}
	
	// Inputs type
	public class _ExecVoucherSimulationResultInputs : GraphQLClientBase
	{
		
			// Constructors
		public _ExecVoucherSimulationResultInputs( _ExecVoucherSimulationResult execVoucherSimulationResult )
	    {
			// The template descriptor and the voucher are converted without a null check, so a
			// result missing either one throws here. Only InputParameters is guarded.
			ExecTemplateDesc = execVoucherSimulationResult.ExecTemplateDesc.ToGraphQLInputs();
			ExecVoucher = execVoucherSimulationResult.ExecVoucher.ToGraphQLInputs();
			// The four key lists are shared by reference, not copied, so editing them on the
			// inputs object also changes the result it came from.
			EconomyAccountCodes = execVoucherSimulationResult.EconomyAccountCodes;
			CommodityAssetKeys = execVoucherSimulationResult.CommodityAssetKeys;
			DiscreteAssetKeys = execVoucherSimulationResult.DiscreteAssetKeys;
			InventoryLedgerKeys = execVoucherSimulationResult.InventoryLedgerKeys;
			// A null InputParameters list stays null rather than becoming an empty list, so the
			// server can tell "absent" apart from "none".
			InputParameters = execVoucherSimulationResult.InputParameters?.Select( x => x.ToGraphQLInputs() ).ToList();
	    }

		public _ExecVoucherSimulationResultInputs()
		{
		}

		public Types.AXE._ExecTemplateDescInputs ExecTemplateDesc
		{
			get;
			set;
		}
	
		public Types.AXE._ExecVoucherInputs ExecVoucher
		{
			get;
			set;
		}
	
		public List<string> EconomyAccountCodes
		{
			get;
			set;
		}
	
		public List<string> CommodityAssetKeys
		{
			get;
			set;
		}
	
		public List<string> DiscreteAssetKeys
		{
			get;
			set;
		}
	
		public List<string> InventoryLedgerKeys
		{
			get;
			set;
		}
	
		public List<Types.AXE._AxeParameterValueInputs> InputParameters
		{
			get;
			set;
		}

	}

}
