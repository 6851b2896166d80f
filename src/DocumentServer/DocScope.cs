/*
 * Undefined is 0, the value of any unset DocScope.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentServer;

public enum DocScope
{
	Undefined,
	Economy,
	EcoSystem,
}
