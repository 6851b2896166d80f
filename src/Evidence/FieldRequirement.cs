namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence;

/// <summary>
/// Whether a signer's name is asked for.
/// </summary>
public enum FieldRequirement
{
    Hidden,
    Optional,
    Required,
}
