namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// Outcome of one journal entry taking part in a posting; ErrMsg and StackTrace are set when it is Error.
/// </summary>
public enum ParticipantStatus
{
    Pending,
    Prepared,
    Committed,
    Aborted,
    Error,
}
