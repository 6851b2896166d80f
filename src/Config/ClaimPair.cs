/*
 * Holds a name and value string pair, converts it field by field to _ClaimPairInputs, and wraps it
 * for the claimPair reply key. The parameterless input constructor leaves both strings null.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Config;

public class _ClaimPair : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string Name { get; set; }
    public string Value { get; set; }
    // methods
    public _ClaimPairInputs ToGraphQLInputs() => new _ClaimPairInputs(this);
}

public class _ClaimPairInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string Name { get; set; }
    public string Value { get; set; }
    // derive from base entity
    public _ClaimPairInputs(_ClaimPair claimPair)
    {
        Name = claimPair.Name;
        Value = claimPair.Value;
    }
    public _ClaimPairInputs() { }
}

public class ClaimPairResult
{
    [Newtonsoft.Json.JsonProperty("claimPair")]
    public _ClaimPair ClaimPair { get; set; }
}
