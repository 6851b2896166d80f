/*
 * Pairs a CommodityType value with a type identifier string and wraps the pair for the
 * commodityTypeDesc reply key. ToGraphQLInputs copies both fields one at a time into
 * _CommodityTypeDescInputs. _AxeCompileResultInputs converts its Commodities list item by item
 * through this method, so each commodity in a compile result ends up as one
 * _CommodityTypeDescInputs.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _CommodityTypeDesc : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public CALDATO.Protocols.GraphQL.Client.Types.AXE.CommodityType CommodityType { get; set; }
    public string TypeIdentifier { get; set; }
    // methods
    public _CommodityTypeDescInputs ToGraphQLInputs() => new _CommodityTypeDescInputs(this);
}

public class _CommodityTypeDescInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public CALDATO.Protocols.GraphQL.Client.Types.AXE.CommodityType CommodityType { get; set; }
    public string TypeIdentifier { get; set; }
    // derive from base entity
    public _CommodityTypeDescInputs(_CommodityTypeDesc commodityTypeDesc)
    {
        CommodityType = commodityTypeDesc.CommodityType;
        TypeIdentifier = commodityTypeDesc.TypeIdentifier;
    }
    public _CommodityTypeDescInputs() { }
}

public class CommodityTypeDescResult
{
    [Newtonsoft.Json.JsonProperty("commodityTypeDesc")]
    public _CommodityTypeDesc CommodityTypeDesc { get; set; }
}
