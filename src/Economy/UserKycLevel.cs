/*
 * Level1 is numerically 0 and Level2 is 1, not 1 and 2.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum UserKycLevel
{
    Level1,
    Level2,
}
