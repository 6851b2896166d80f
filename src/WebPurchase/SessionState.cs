namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase;

/// <summary>
/// State of a web purchase session.
/// </summary>
public enum SessionState
{
    Started,
    LoggedIn,
    Expired,
}
