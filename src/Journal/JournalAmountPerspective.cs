namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// Which of the journal amounts to show: economy, entity, reporting or transaction currency.
/// </summary>
public enum JournalAmountPerspective
{
    Economy,
    Entity,
    Reporting,
    Transaction,
}
