/*
 * Describes a template by AxeTemplateId, QName, Domain, Name, Version and Summary, plus a
 * parameter list, and keeps the linked _AxeTemplate object only on the read side. ToGraphQLInputs
 * copies the flat fields and converts each parameter through _AxeParameter.ToGraphQLInputs.
 * ExecTemplateDescResult reads the execTemplateDesc reply key.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _ExecTemplateDesc : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string AxeTemplateId { get; set; }
    /// <summary>
    /// Not carried into the input form; only AxeTemplateId links the two.
    /// </summary>
    public CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeTemplate AxeTemplate { get; set; }
    public string QName { get; set; }
    public string Domain { get; set; }
    public string Name { get; set; }
    public long Version { get; set; }
    public string Summary { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameter> Parameters { get; set; }
    // methods
    public _ExecTemplateDescInputs ToGraphQLInputs() => new _ExecTemplateDescInputs(this);
}

public class _ExecTemplateDescInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string AxeTemplateId { get; set; }
    public string QName { get; set; }
    public string Domain { get; set; }
    public string Name { get; set; }
    public long Version { get; set; }
    public string Summary { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameterInputs> Parameters { get; set; }
    // derive from base entity
    public _ExecTemplateDescInputs(_ExecTemplateDesc execTemplateDesc)
    {
        AxeTemplateId = execTemplateDesc.AxeTemplateId;
        QName = execTemplateDesc.QName;
        Domain = execTemplateDesc.Domain;
        Name = execTemplateDesc.Name;
        Version = execTemplateDesc.Version;
        Summary = execTemplateDesc.Summary;
        // Parameters must not be null here, because Select on a null list throws
        // ArgumentNullException; a source with an empty list gives an empty input list.
        Parameters = execTemplateDesc.Parameters.Select(x => x.ToGraphQLInputs()).ToList();
    }
    public _ExecTemplateDescInputs() { }
}

public class ExecTemplateDescResult
{
    [Newtonsoft.Json.JsonProperty("execTemplateDesc")]
    public _ExecTemplateDesc ExecTemplateDesc { get; set; }
}
