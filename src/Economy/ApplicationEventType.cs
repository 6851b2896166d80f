/*
 * Manual is 0, so an unset event type reads as Manual.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum ApplicationEventType
{
    Manual,
    Automated
}
