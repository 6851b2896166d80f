/*
 * Records one use of a template under a friendly name, with the template reference and a list of
 * fixed parameter values. ToGraphQLInputs keeps TemplateId, drops the Template object and converts
 * FixedParams item by item. TemplateUseResult reads the templateUse reply key, and _AxeTemplateSet
 * holds a list of these.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _TemplateUse : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string FriendlyName { get; set; }
    public string TemplateId { get; set; }
    public CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeTemplate Template { get; set; }
    public string Description { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameterValue> FixedParams { get; set; }
    // methods
    public _TemplateUseInputs ToGraphQLInputs() => new _TemplateUseInputs(this);
}

public class _TemplateUseInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string FriendlyName { get; set; }
    public string TemplateId { get; set; }
    public string Description { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameterValueInputs> FixedParams { get; set; }
    // derive from base entity
    public _TemplateUseInputs(_TemplateUse templateUse)
    {
        FriendlyName = templateUse.FriendlyName;
        TemplateId = templateUse.TemplateId;
        Description = templateUse.Description;
        // A null FixedParams gives null, and an empty list gives a new empty list.
        FixedParams = templateUse.FixedParams?.Select(x => x.ToGraphQLInputs()).ToList();
    }
    public _TemplateUseInputs() { }
}

public class TemplateUseResult
{
    [Newtonsoft.Json.JsonProperty("templateUse")]
    public _TemplateUse TemplateUse { get; set; }
}
