using System.Runtime.CompilerServices;
using Newtonsoft.Json;


namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
    // GraphQL output is namespace key - value shape
    public class AxeVoucherHashChainLinkResult
    {
        // supports subquery type _AxeVoucherHashChainLink
        [JsonProperty("axeVoucherHashChainLink")] 
        public _AxeVoucherHashChainLink AxeVoucherHashChainLink { get; set; }
    }
}
