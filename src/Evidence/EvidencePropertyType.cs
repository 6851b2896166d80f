namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence;

/// <summary>
/// Kinds of evidence property, one for each subclass.
/// </summary>
public enum EvidencePropertyType
{
    Text,
    PickList,
    Photo,
    BarCode,
    Signature,
    HtmlStaticDocSignature,
}
