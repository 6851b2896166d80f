/*
 * Carries one inventory statement in a result form and an input form with the same six fields.
 * ToGraphQLInputs copies each field into a new _InventoryStatementInputs, and
 * InventoryStatementResult binds the JSON field "inventoryStatement".
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _InventoryStatementInputs : GraphQLClientBase
{
    public string? Role { get; set; }
    public string? EntityName { get; set; }
    /// <summary>
    /// Keyed by InventoryDefKey, where commodity and discrete statements use AssetDefKey.
    /// </summary>
    public string? InventoryDefKey { get; set; }
    public Adjustment Adjustment { get; set; }
    public decimal Quantity { get; set; }
    public string? Unit { get; set; }

    public _InventoryStatementInputs(_InventoryStatement inventoryStatement)
    {
        this.Role = inventoryStatement.Role;
        this.EntityName = inventoryStatement.EntityName;
        this.InventoryDefKey = inventoryStatement.InventoryDefKey;
        // Copied unchanged along with Quantity. An unset Adjustment is Increase, an unset Quantity
        // is 0, and nothing checks their pairing.
        this.Adjustment = inventoryStatement.Adjustment;
        this.Quantity = inventoryStatement.Quantity;
        this.Unit = inventoryStatement.Unit;
    }

    public _InventoryStatementInputs()
    {
    }
}

public class _InventoryStatement : GraphQLClientBase
{
    public string? Role { get; set; }
    public string? EntityName { get; set; }
    public string? InventoryDefKey { get; set; }
    public Adjustment Adjustment { get; set; }
    public decimal Quantity { get; set; }
    public string? Unit { get; set; }

    public _InventoryStatementInputs ToGraphQLInputs() => new _InventoryStatementInputs(this);
}

public class InventoryStatementResult
{
    [Newtonsoft.Json.JsonProperty("inventoryStatement")]
    public _InventoryStatement? InventoryStatement { get; set; }
}
