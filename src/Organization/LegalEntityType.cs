namespace CALDATO.Protocols.GraphQL.Client.Types.Organization;

/// <summary>
/// Kinds of legal entity.
/// </summary>
public enum LegalEntityType
{
    Person,
    Organization,
}
