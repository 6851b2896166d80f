/*
 * Carries a HashedContent string alongside an _AxeVoucher, as deserialized from a GraphQL result.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;


namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
    public class _AxeVoucherHashChainLink : GraphQLClientBase
    {
        public string HashedContent { get; set; }
        public _AxeVoucher AxeVoucher { get; set; }
    }
}
