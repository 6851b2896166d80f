using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
	// Result type
	public class AxeVoucherHashChainLinkListResult
	{

		/// <summary>
		/// There is no JsonProperty attribute here, so the JSON key comes from the serializer's
		/// naming rules applied to the property name.
		/// </summary>
		public List<_AxeVoucherHashChainLink> AxeVoucherHashChainLinks
		{
			get;
			set;
		}
	}
}
