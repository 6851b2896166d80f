/*
 * Pairs the account statement read through the "accountStatement" JSON field with an input copy.
 * _AccountStatement.ToGraphQLInputs builds the copy: role and entity name are copied directly, and
 * each debit and credit _AccountUpdate becomes a new _AccountUpdateInputs.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AccountStatementInputs : GraphQLClientBase
{
    public string? Role { get; set; }
    public string? EntityName { get; set; }
    public List<_AccountUpdateInputs>? Debits { get; set; }
    public List<_AccountUpdateInputs>? Credits { get; set; }
    
    public _AccountStatementInputs(_AccountStatement accountStatement)
    {
        this.Role = accountStatement.Role;
        this.EntityName = accountStatement.EntityName;
        // Debits and Credits must both be non-null here, because Select throws
        // ArgumentNullException on a null source. An empty list gives an empty list.
        this.Debits = accountStatement.Debits.Select(x => x.ToGraphQLInputs()).ToList();
        this.Credits = accountStatement.Credits.Select(x => x.ToGraphQLInputs()).ToList();
    }

    public _AccountStatementInputs()
    {
    }
}

public class _AccountStatement : GraphQLClientBase
{
    public string? Role { get; set; }
    public string? EntityName { get; set; }
    public List<_AccountUpdate>? Debits { get; set; }
    public List<_AccountUpdate>? Credits { get; set; }
    
    public _AccountStatementInputs ToGraphQLInputs() => new _AccountStatementInputs(this);
}

public class AccountStatementResult
{
    [Newtonsoft.Json.JsonProperty("accountStatement")]
    public _AccountStatement? AccountStatement { get; set; }
}
