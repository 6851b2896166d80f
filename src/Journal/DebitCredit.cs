namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// Side of an account entry or an account's natural balance.
/// </summary>
public enum DebitCredit
{
    Debit,
    Credit,
}
