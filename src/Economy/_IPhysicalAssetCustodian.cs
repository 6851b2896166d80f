namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// An asset custodian that holds physical assets.
/// </summary>
public interface _IPhysicalAssetCustodian : _IAssetCustodian
{
}
