namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// Cash flow statement section an account reports under.
/// </summary>
public enum CashFlowCategory
{
    Operating,
    Investing,
    Financing,
}
