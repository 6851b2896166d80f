/*
 * Physical is 0, the default for an unset custodian type.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum AssetCustodianType
{
    Physical,
    Title,
    Financial
}
