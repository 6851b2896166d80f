namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// Any service provider; IServiceProviderSubClassConverter reads a reply into its concrete class.
/// </summary>
public interface _IServiceProvider
{
}
