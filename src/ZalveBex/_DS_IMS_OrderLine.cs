using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

// Auto-generated. Do not edit!
public class _DS_IMS_OrderLine :
    GraphQLClientBase
{
    public string Description { get; set; }
    public string OrderPak { get; set; }
    public _DS_IMS_Reference Product { get; set; }
    public long Quantity { get; set; }

    public _DS_IMS_OrderLineInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _DS_IMS_OrderLineInputs :
    GraphQLClientBase
{
    public string Description { get; set; }
    public string OrderPak { get; set; }
    public _DS_IMS_ReferenceInputs Product { get; set; }
    public long Quantity { get; set; }

    public _DS_IMS_OrderLineInputs(_DS_IMS_OrderLine dsImsOrderLine)
    {
        Description = dsImsOrderLine.Description;
        OrderPak = dsImsOrderLine.OrderPak;
        Product = dsImsOrderLine.Product.ToGraphQLInputs();
        Quantity = dsImsOrderLine.Quantity;
    }

    public _DS_IMS_OrderLineInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class DS_IMS_OrderLineResult
{
    [JsonProperty("dsImsOrderLine")]
    public _DS_IMS_OrderLine DS_IMS_OrderLine { get; set; }
}
