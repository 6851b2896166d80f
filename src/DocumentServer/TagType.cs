/*
 * TagError is 0, so an unset TagType reads as TagError. The other members number upward in
 * declared order, from 1 to 21.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentServer;

public enum TagType
{
	TagError,
	Initials,
	Email,
	PreferredName,
	FullName,
	DateOnly,
	TimeOnly,
	DateTime,
	Integer,
	PositiveInteger,
	Decimal,
	PositiveDecimal,
	Percent,
	String,
	Live,
	LivePersisted,
	LivePersistedModifiable,
	LivePersistedLocked,
	ExplicitVersion,
	ExplicitVersionDate,
	ImplicitVersion,
	ImplicitVersionDate
}
