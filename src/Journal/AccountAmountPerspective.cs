namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// Which of the account amounts to show: economy, entity or reporting currency.
/// </summary>
public enum AccountAmountPerspective
{
    Economy,
    Entity,
    Reporting,
}
