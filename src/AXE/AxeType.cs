/*
 * Undefined is 0, the value any unset AxeType field holds.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public enum AxeType
{
    Undefined,
    Role,
    RoleAlias,
    Numeric,
    Percent,
    Text,
    Date,
    DiscreteType,
    CommodityType,
    InventoryType,
    Unit
}
