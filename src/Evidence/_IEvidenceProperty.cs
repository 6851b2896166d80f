namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence;

/// <summary>
/// Any evidence property; IEvidencePropertySubClassConverter reads a reply into its concrete class.
/// </summary>
public interface _IEvidenceProperty
{
}
