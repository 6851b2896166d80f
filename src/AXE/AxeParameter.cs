/*
 * Holds one parameter's name, type, description, default value and predefined flag as read from
 * replies. ToGraphQLInputs copies all five fields one to one into _AxeParameterInputs, and
 * AxeParameterResult receives the axeParameter reply key. Types that hold lists of parameters,
 * such as _AxeCompileResult and _AxeScript, reuse this conversion element by element.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AxeParameter : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string Name { get; set; }
    public AxeType Type { get; set; }
    public string Description { get; set; }
    public string DefaultValue { get; set; }
    /// <summary>
    /// A reply without isPredefined leaves this false.
    /// </summary>
    public bool IsPredefined { get; set; }
    // methods
    public _AxeParameterInputs ToGraphQLInputs() => new _AxeParameterInputs(this);
}

public class _AxeParameterInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string Name { get; set; }
    public AxeType Type { get; set; }
    public string Description { get; set; }
    public string DefaultValue { get; set; }
    public bool IsPredefined { get; set; }
    // derive from base entity
    public _AxeParameterInputs(_AxeParameter axeParameter)
    {
        Name = axeParameter.Name;
        Type = axeParameter.Type;
        Description = axeParameter.Description;
        DefaultValue = axeParameter.DefaultValue;
        IsPredefined = axeParameter.IsPredefined;
    }
    public _AxeParameterInputs() { }
}

public class AxeParameterResult
{
    [Newtonsoft.Json.JsonProperty("axeParameter")]
    public _AxeParameter AxeParameter { get; set; }
}
