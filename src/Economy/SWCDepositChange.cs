/*
 * Added is 0 and the default; Withdrawn is 1.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum SWCDepositChange
{
    Added,
    Withdrawn
}
