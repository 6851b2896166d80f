namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// Kinds of ledger account.
/// </summary>
public enum AccountType
{
    Asset,
    Liability,
    Equity,
    Revenue,
    Expense,
}
