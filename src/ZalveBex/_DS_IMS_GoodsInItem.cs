using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

// Auto-generated. Do not edit!
public class _DS_IMS_GoodsInItem :
    GraphQLClientBase
{
    public _DS_IMS_Reference Product { get; set; }
    public string ProductCode { get; set; }
    public string OrderPak { get; set; }
    public decimal QuantityOrdered { get; set; }
    public decimal? QuantityReceived { get; set; }

    public _DS_IMS_GoodsInItemInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _DS_IMS_GoodsInItemInputs :
    GraphQLClientBase
{
    public _DS_IMS_ReferenceInputs Product { get; set; }
    public string ProductCode { get; set; }
    public string OrderPak { get; set; }
    public decimal QuantityOrdered { get; set; }
    public decimal? QuantityReceived { get; set; }

    public _DS_IMS_GoodsInItemInputs(_DS_IMS_GoodsInItem dsImsGoodsInItem)
    {
        Product = dsImsGoodsInItem.Product.ToGraphQLInputs();
        ProductCode = dsImsGoodsInItem.ProductCode;
        OrderPak = dsImsGoodsInItem.OrderPak;
        QuantityOrdered = dsImsGoodsInItem.QuantityOrdered;
        QuantityReceived = dsImsGoodsInItem.QuantityReceived;
    }

    public _DS_IMS_GoodsInItemInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class DS_IMS_GoodsInItemResult
{
    [JsonProperty("dsImsGoodsInItem")]
    public _DS_IMS_GoodsInItem DS_IMS_GoodsInItem { get; set; }
}
