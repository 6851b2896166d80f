/*
 * Carries one discrete statement in a result form and an input form that share six fields.
 * ToGraphQLInputs copies them one to one into a new _DiscreteStatementInputs, and
 * DiscreteStatementResult binds the JSON field "discreteStatement".
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _DiscreteStatementInputs : GraphQLClientBase
{
    public string? Role { get; set; }
    public string? EntityName { get; set; }
    public string? AssetDefKey { get; set; }
    public Adjustment Adjustment { get; set; }
    public string? AssetId { get; set; }
    public decimal Share { get; set; }
    
    public _DiscreteStatementInputs(_DiscreteStatement discreteStatement)
    {
        this.Role = discreteStatement.Role;
        this.EntityName = discreteStatement.EntityName;
        this.AssetDefKey = discreteStatement.AssetDefKey;
        // An unset Adjustment is Increase, the enum's 0 value.
        this.Adjustment = discreteStatement.Adjustment;
        this.AssetId = discreteStatement.AssetId;
        // Share is a decimal copied as given. No range check is made here, and an unset Share is
        // 0.
        this.Share = discreteStatement.Share;
    }

    public _DiscreteStatementInputs()
    {
    }
}

public class _DiscreteStatement : GraphQLClientBase
{
    public string? Role { get; set; }
    public string? EntityName { get; set; }
    public string? AssetDefKey { get; set; }
    public Adjustment Adjustment { get; set; }
    public string? AssetId { get; set; }
    public decimal Share { get; set; }
    
    public _DiscreteStatementInputs ToGraphQLInputs() => new _DiscreteStatementInputs(this);
}

public class DiscreteStatementResult
{
    [Newtonsoft.Json.JsonProperty("discreteStatement")]
    public _DiscreteStatement? DiscreteStatement { get; set; }
}
