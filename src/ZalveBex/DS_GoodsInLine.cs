/*
 * Holds one goods-in line as read from GraphQL, together with its input copy, which keeps
 * ProductId and both quantities but not the nested Product.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_GoodsInLine : GraphQLClientBase
    {
       
        public string? ProductId { get; set; }
        public _DS_Product? Product { get; set; }
        /// <summary>
        /// Non-nullable, so it reads as 0 when absent, while QuantityReceived stays null; a missing
        /// received quantity can therefore be told apart from zero.
        /// </summary>
        public decimal QuantityOrdered { get; set; }
        public decimal? QuantityReceived { get; set; }

        public _DS_GoodsInLineInputs ToGraphQLInputs()
        {
            return new _DS_GoodsInLineInputs(this);
        }
    }

    public class _DS_GoodsInLineInputs : GraphQLClientBase
    {
        public string? ProductId { get; set; }
        public decimal QuantityOrdered { get; set; }
        public decimal? QuantityReceived { get; set; }

        public _DS_GoodsInLineInputs(_DS_GoodsInLine dsGoodsInLine)
        {
            ProductId = dsGoodsInLine.ProductId;
            QuantityOrdered = dsGoodsInLine.QuantityOrdered;
            QuantityReceived = dsGoodsInLine.QuantityReceived;
        }
        /// <summary>
        /// Leaves ProductId and QuantityReceived null and QuantityOrdered at 0.
        /// </summary>
        public _DS_GoodsInLineInputs()
        {
            
        }
    }
    public class DS_GoodsInLineResult
    {
        [JsonProperty("dsGoodsInLine")]
        public _DS_GoodsInLine? DS_GoodsInLine { get; set; }
    }
}
