namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// Any credential; ICredentialSubClassConverter reads a reply into its concrete class.
/// </summary>
public interface _ICredential
{
}
