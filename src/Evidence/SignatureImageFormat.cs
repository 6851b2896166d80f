namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence;

/// <summary>
/// Image format of a captured signature.
/// </summary>
public enum SignatureImageFormat
{
    Png,
    Jpeg,
    Svg,
}
