using Newtonsoft.Json;
using CALDATO.Core.Standard;

// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
    public class AxeVoucherConnection : CALDATO.Core.Standard.Connection<_AxeVoucher>
    {
    }
    // GraphQL output is namespace key - value shape
    public class AxeVoucherConnectionResult
    {
        /// <summary>
        /// Field name must match the GraphQL response key.
        /// </summary>
        [JsonProperty("axeVoucherConnection")] 
        public AxeVoucherConnection AxeVoucherConnection { get; set; }

        /// <summary>
        /// Generic alias of the same value. JsonIgnore stops it from being serialized a second
        /// time.
        /// </summary>
        [JsonIgnore]
        public AxeVoucherConnection Connection => AxeVoucherConnection;

    }
}
