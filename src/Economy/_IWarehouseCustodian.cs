namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// A physical asset custodian that keeps the assets in a warehouse.
/// </summary>
public interface _IWarehouseCustodian : _IPhysicalAssetCustodian
{
}
