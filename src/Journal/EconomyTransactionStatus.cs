namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// State of a transfer between two accounting entities.
/// </summary>
public enum EconomyTransactionStatus
{
    Pending,
    Completed,
    Failed,
}
