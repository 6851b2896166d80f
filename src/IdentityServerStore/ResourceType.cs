namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore;

/// <summary>
/// Kinds of identity resource, one for each subclass.
/// </summary>
public enum ResourceType
{
    Api,
    Identity,
    ApiScope,
}
