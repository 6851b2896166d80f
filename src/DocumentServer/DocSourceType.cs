/*
 * The first member is 0 and the default; values follow declared order.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentServer;

public enum DocSourceType
{
	Google,
	DocumentLocator
}
