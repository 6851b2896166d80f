namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// Direction of an asset or inventory ledger entry.
/// </summary>
public enum IncDec
{
    Increase,
    Decrease,
}
