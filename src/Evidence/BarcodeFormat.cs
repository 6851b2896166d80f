namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence;

/// <summary>
/// Barcode symbologies that a barcode property accepts.
/// </summary>
public enum BarcodeFormat
{
    Aztec,
    Codabar,
    Code39,
    Code93,
    Code128,
    DataMatrix,
    Ean8,
    Ean13,
    Itf,
    Pdf417,
    QrCode,
    UpcA,
    UpcE,
}
