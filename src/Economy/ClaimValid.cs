/*
 * True is 0, so an unset ClaimValid reads as True, not Unproven.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum ClaimValid
{
    True,
    False,
    Unproven,
}
