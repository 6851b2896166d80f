/*
 * Extends _IServiceProvider with a custodian type and one more nullable string.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public interface _IAssetCustodian : _IServiceProvider
{
    AssetCustodianType AssetCustodianType { get; set; }
    string? SomeField { get; set; }
}
