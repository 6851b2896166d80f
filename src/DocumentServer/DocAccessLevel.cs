/*
 * None is 0, so an unset access level reads as None.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentServer;

public enum DocAccessLevel
{
	None,
	Public,
	Member,
	Reviewer,
	Editor,
}
