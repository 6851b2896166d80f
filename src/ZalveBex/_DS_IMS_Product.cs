using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

// Auto-generated. Do not edit!
public class _DS_IMS_Product :
    GraphQLClientBase
{
    public string Code { get; set; }
    public string Description { get; set; }

    public _DS_IMS_ProductInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _DS_IMS_ProductInputs :
    GraphQLClientBase
{
    public string Code { get; set; }
    public string Description { get; set; }

    public _DS_IMS_ProductInputs(_DS_IMS_Product dsImsProduct)
    {
        Code = dsImsProduct.Code;
        Description = dsImsProduct.Description;
    }

    public _DS_IMS_ProductInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class DS_IMS_ProductResult
{
    [JsonProperty("dsImsProduct")]
    public _DS_IMS_Product DS_IMS_Product { get; set; }
}
