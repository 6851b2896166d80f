/*
 * Values are pinned explicitly, so reordering members keeps their numbers 0 to 4.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentServer;

public enum AutoFillType
{
	Never = 0,
	AlwaysFixed = 1,
	AlwaysOverrideable = 2,
	WhenPossibleFixed = 3,
	WhenPossibleOverrideable = 4,
}
