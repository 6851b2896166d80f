namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// Any tax id; ITaxIdSubClassConverter reads a reply into its concrete class.
/// </summary>
public interface _ITaxId
{
}
