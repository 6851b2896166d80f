/*
 * Undefined is 0, so unset Type fields read as Undefined.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public enum CommodityType
{
    Undefined,
    AssetTypeIdentifier,
    Fiat,
    Crypto,
    Virtual,
    SWC,
    BRC,
}
