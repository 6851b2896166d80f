/*
 * Holds a name and value string pair, converts it field by field to _ConfigPairInputs, and wraps
 * it for the configPair reply key. ConfigPairListResult, declared with _PersistenceConfig, holds a
 * list of these.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Config;

public class _ConfigPair : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string Name { get; set; }
    public string Value { get; set; }
    // methods
    public _ConfigPairInputs ToGraphQLInputs() => new _ConfigPairInputs(this);
}

public class _ConfigPairInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string Name { get; set; }
    public string Value { get; set; }
    // derive from base entity
    public _ConfigPairInputs(_ConfigPair configPair)
    {
        Name = configPair.Name;
        Value = configPair.Value;
    }
    public _ConfigPairInputs() { }
}

public class ConfigPairResult
{
    [Newtonsoft.Json.JsonProperty("configPair")]
    public _ConfigPair ConfigPair { get; set; }
}
