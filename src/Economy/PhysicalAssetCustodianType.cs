/*
 * Warehouse is 0, so it is the default value.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum PhysicalAssetCustodianType
{
    Warehouse,
    BondedWarehouse
}
