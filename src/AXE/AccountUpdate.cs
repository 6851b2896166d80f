/*
 * Holds one account line (code, title, amount) in a result form and an input form. ToGraphQLInputs
 * copies all three fields one to one, and AccountUpdateResult binds the JSON field
 * "accountUpdate".
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AccountUpdateInputs : GraphQLClientBase
{
    public string? Code { get; set; }
    public string? Title { get; set; }
    /// <summary>
    /// Amount is a decimal, so an unset amount is 0 rather than null.
    /// </summary>
    public decimal Amount { get; set; }
    
    public _AccountUpdateInputs(_AccountUpdate accountUpdate)
    {
        this.Code = accountUpdate.Code;
        this.Title = accountUpdate.Title;
        this.Amount = accountUpdate.Amount;
    }

    public _AccountUpdateInputs()
    {
    }
}

public class _AccountUpdate : GraphQLClientBase
{
    public string? Code { get; set; }
    public string? Title { get; set; }
    public decimal Amount { get; set; }
    
    public _AccountUpdateInputs ToGraphQLInputs() => new _AccountUpdateInputs(this);
}

public class AccountUpdateResult
{
    [Newtonsoft.Json.JsonProperty("accountUpdate")]
    public _AccountUpdate? AccountUpdate { get; set; }
}
