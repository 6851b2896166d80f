namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// State of a posting as a whole.
/// </summary>
public enum PostingEvents
{
    Initiated,
    Prepared,
    Committed,
    Aborted,
    TimedOut,
}
