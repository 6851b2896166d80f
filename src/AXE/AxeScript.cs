/*
 * Models a stored script entity read through GraphQL, its input copy, and connection types for
 * lists of scripts. _AxeScript offers two selection strings, one plain and one that also asks for
 * the _context block. ToGraphQLInputs keeps the scalar fields, PartitionId and the template
 * parameters. It drops the nested Partition, Decommissioned and the Created and LastUpdate times.
 * AxeScriptConnection wraps _AxeScript items in the base Connection type, and its result wrapper
 * exposes the value both under its JSON name and as Connection.
 */
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AxeScript : CALDATO.Core.Standard.GraphQLEntityBase
{
    // graphql fields
    public const string GraphQLFields = "{id axeScriptId partitionId partition{id key} qName domain name version summary axeSource axeLang axeModel templateParams{name type description defaultValue isPredefined} private decommissioned created lastUpdate}";
    /// <summary>
    /// Identical to GraphQLFields except for the trailing _context selection, so a change to one
    /// field list has to be made in both.
    /// </summary>
    public const string GraphQLFieldsWithContext = "{id axeScriptId partitionId partition{id key} qName domain name version summary axeSource axeLang axeModel templateParams{name type description defaultValue isPredefined} private decommissioned created lastUpdate _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
    // fields
    public string PartitionId { get; set; }
    public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }
    public string QName { get; set; }
    public string Domain { get; set; }
    public string Name { get; set; }
    public long Version { get; set; }
    public string Summary { get; set; }
    public string AxeSource { get; set; }
    public string AxeLang { get; set; }
    public string AxeModel { get; set; }
    /// <summary>
    /// Filled from templateParams in the selection, whose subfields match _AxeParameter's five
    /// properties.
    /// </summary>
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameter> TemplateParams { get; set; }
    public bool Private { get; set; }
    public bool Decommissioned { get; set; }
    /// <summary>
    /// Created and LastUpdate stay at DateTime.MinValue if the reply leaves them out.
    /// </summary>
    public DateTime Created { get; set; }
    public DateTime LastUpdate { get; set; }
    // methods
    public _AxeScriptInputs ToGraphQLInputs() => new _AxeScriptInputs(this);
}

public class _AxeScriptInputs
{
    // fields
    public string PartitionId { get; set; }
    public string QName { get; set; }
    public string Domain { get; set; }
    public string Name { get; set; }
    public long Version { get; set; }
    public string Summary { get; set; }
    public string AxeSource { get; set; }
    public string AxeLang { get; set; }
    public string AxeModel { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeParameterInputs> TemplateParams { get; set; }
    public bool Private { get; set; }
    // derive from base entity
    public _AxeScriptInputs(_AxeScript axeScript)
    {
        PartitionId = axeScript.PartitionId;
        QName = axeScript.QName;
        Domain = axeScript.Domain;
        Name = axeScript.Name;
        Version = axeScript.Version;
        Summary = axeScript.Summary;
        AxeSource = axeScript.AxeSource;
        AxeLang = axeScript.AxeLang;
        AxeModel = axeScript.AxeModel;
        // Builds a new list of converted parameters; a null TemplateParams leaves the input's list
        // null too.
        TemplateParams = axeScript.TemplateParams?.Select(x => x.ToGraphQLInputs()).ToList();
        Private = axeScript.Private;
    }
    public _AxeScriptInputs() { }
}

public class AxeScriptResult
{
    [Newtonsoft.Json.JsonProperty("axeScript")]
    public _AxeScript AxeScript { get; set; }
}

public class AxeScriptConnection : CALDATO.Core.Standard.Connection<_AxeScript>
{
    // constructor
    public AxeScriptConnection() { }
}

public class AxeScriptConnectionResult
{
    [Newtonsoft.Json.JsonProperty("axeScriptConnection")]
    public AxeScriptConnection AxeScriptConnection { get; set; }
    // publically expose database impl
    [Newtonsoft.Json.JsonIgnore]
    public AxeScriptConnection Connection => AxeScriptConnection; 
}
