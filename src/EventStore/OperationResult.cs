namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore;

/// <summary>
/// Outcome of an event store operation.
/// </summary>
public enum OperationResult
{
    Success,
    Failure,
    Timeout,
}
