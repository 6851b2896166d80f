/*
 * Increase is 0, so an unset Adjustment reads as Increase.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public enum Adjustment
{
    Increase,
    Decrease
}
