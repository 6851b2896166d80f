/*
 * Citizen is 0 and the default; LPEntityMember is 1.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;


public enum ParticipantType
{
    Citizen,
    LPEntityMember,
}
