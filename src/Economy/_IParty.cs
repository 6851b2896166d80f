namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// Any party; IPartySubClassConverter and IPartyConverter read a reply into its concrete class.
/// </summary>
public interface _IParty
{
}
