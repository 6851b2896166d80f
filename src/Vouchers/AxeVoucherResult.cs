using System.Runtime.CompilerServices;
using Newtonsoft.Json;


namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
    // GraphQL output is namespace key - value shape
    public class AxeVoucherResult
    {
        // supports subquery type _AxeVoucher
        [JsonProperty("axeVoucher")] 
        public _AxeVoucher AxeVoucher { get; set; }
    }
}
