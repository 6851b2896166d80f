/*
 * Organization is 0, so an unset entity type reads as Organization.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

public enum DS_EntityType
{
    Organization,
    Person,
}
