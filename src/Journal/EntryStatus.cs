namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// State of a posting on an account, asset or ledger; pending postings are the open transactions.
/// </summary>
public enum EntryStatus
{
    Pending,
    Completed,
    Failed,
}
