/*
 * Pairs a parameter name with a string value. ToGraphQLInputs copies both into the input form, and
 * the result wrapper reads the axeParameterValue reply key. Lists of these are converted item by
 * item in _AxeCompileResultInputs and _TemplateUseInputs.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AxeParameterValue : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string Name { get; set; }
    public string Value { get; set; }
    // methods
    public _AxeParameterValueInputs ToGraphQLInputs() => new _AxeParameterValueInputs(this);
}

public class _AxeParameterValueInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string Name { get; set; }
    public string Value { get; set; }
    // derive from base entity
    public _AxeParameterValueInputs(_AxeParameterValue axeParameterValue)
    {
        Name = axeParameterValue.Name;
        Value = axeParameterValue.Value;
    }
    public _AxeParameterValueInputs() { }
}

public class AxeParameterValueResult
{
    [Newtonsoft.Json.JsonProperty("axeParameterValue")]
    public _AxeParameterValue AxeParameterValue { get; set; }
}
