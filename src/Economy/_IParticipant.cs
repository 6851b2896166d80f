namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// A party that can be a participant: a citizen or an LP entity member, as IParticipantConverter reads it.
/// </summary>
public interface _IParticipant
{
}
