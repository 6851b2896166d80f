namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

/// <summary>
/// Source format of an execution.
/// </summary>
public enum ExecSourceFormat
{
    AxeLang,
    /// <summary>
    /// Gzipped json of ExecVoucher
    /// </summary>
    JsonGZip
}
