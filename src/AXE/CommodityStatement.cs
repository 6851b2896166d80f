/*
 * Carries one commodity statement in a result form and an input form, both with the same seven
 * fields. ToGraphQLInputs copies every field unchanged, with no conversion or checking.
 * CommodityStatementResult binds the JSON field "commodityStatement".
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _CommodityStatementInputs : GraphQLClientBase
{
    public string? Role { get; set; }
    public string? EntityName { get; set; }
    public string? AssetDefKey { get; set; }
    public Adjustment Adjustment { get; set; }
    /// <summary>
    /// Type defaults to CommodityType.Undefined, its 0 value, when not set.
    /// </summary>
    public CommodityType Type { get; set; }
    public decimal Quantity { get; set; }
    public string? Unit { get; set; }
    
    public _CommodityStatementInputs(_CommodityStatement commodityStatement)
    {
        this.Role = commodityStatement.Role;
        this.EntityName = commodityStatement.EntityName;
        this.AssetDefKey = commodityStatement.AssetDefKey;
        // Adjustment is held apart from Quantity, and the two are not checked against each other.
        // An unset Adjustment copies through as Increase, and an unset Quantity as 0.
        this.Adjustment = commodityStatement.Adjustment;
        this.Type = commodityStatement.Type;
        this.Quantity = commodityStatement.Quantity;
        this.Unit = commodityStatement.Unit;
    }

    public _CommodityStatementInputs()
    {
    }
}

public class _CommodityStatement : GraphQLClientBase
{
    public string? Role { get; set; }
    public string? EntityName { get; set; }
    public string? AssetDefKey { get; set; }
    public Adjustment Adjustment { get; set; }
    public CommodityType Type { get; set; }
    public decimal Quantity { get; set; }
    public string? Unit { get; set; }
    
    public _CommodityStatementInputs ToGraphQLInputs() => new _CommodityStatementInputs(this);
}

public class CommodityStatementResult
{
    [Newtonsoft.Json.JsonProperty("commodityStatement")]
    public _CommodityStatement? CommodityStatement { get; set; }
}
