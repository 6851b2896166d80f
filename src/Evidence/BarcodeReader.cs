namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence;

/// <summary>
/// Device used to read a barcode.
/// </summary>
public enum BarcodeReader
{
    Camera,
    Scanner,
}
