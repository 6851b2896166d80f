namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore;

/// <summary>
/// Any identity resource; IResourceSubClassConverter reads a reply into its concrete class.
/// </summary>
public interface _IResource
{
}
