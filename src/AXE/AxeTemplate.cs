/*
 * Models a versioned template entity that refers to a script, a partition and a documents folder,
 * along with its input copy and connection types for lists of templates. The selection strings
 * fetch only id and qName of the linked script and only id of the documents folder, so those
 * nested objects arrive partly filled. ToGraphQLInputs keeps the ids, the hash pair and the script
 * body, converting Script through _ExecScript.ToGraphQLInputs. It drops the nested objects,
 * Decommissioned and the two timestamps.
 */
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AxeTemplate : CALDATO.Core.Standard.GraphQLEntityBase
{
    // graphql fields
    public const string GraphQLFields = "{id axeTemplateId partitionId partition{id key} axeScriptId axeScript{id qName} qName version domain name summary hash prevHash script{axeVersion hash source format} documentsId documents{id } controls decommissioned created lastUpdate}";
    public const string GraphQLFieldsWithContext = "{id axeTemplateId partitionId partition{id key} axeScriptId axeScript{id qName} qName version domain name summary hash prevHash script{axeVersion hash source format} documentsId documents{id } controls decommissioned created lastUpdate _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
    // fields
    public string PartitionId { get; set; }
    public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }
    public string AxeScriptId { get; set; }
    /// <summary>
    /// Only id and qName are requested for this object, so members such as Domain or AxeSource stay
    /// at their defaults.
    /// </summary>
    public CALDATO.Protocols.GraphQL.Client.Types.AXE._AxeScript AxeScript { get; set; }
    public string QName { get; set; }
    public long Version { get; set; }
    public string Domain { get; set; }
    public string Name { get; set; }
    public string Summary { get; set; }
    public string Hash { get; set; }
    public string PrevHash { get; set; }
    public _ExecScript Script { get; set; }
    public string DocumentsId { get; set; }
    public CALDATO.Protocols.GraphQL.Client.Types.Documents._Folder Documents { get; set; }
    public string Controls { get; set; }
    public bool Decommissioned { get; set; }
    public DateTime Created { get; set; }
    public DateTime LastUpdate { get; set; }
    // methods
    public _AxeTemplateInputs ToGraphQLInputs() => new _AxeTemplateInputs(this);
}

public class _AxeTemplateInputs
{
    // fields
    public string PartitionId { get; set; }
    public string AxeScriptId { get; set; }
    public string QName { get; set; }
    public long Version { get; set; }
    public string Domain { get; set; }
    public string Name { get; set; }
    public string Summary { get; set; }
    public string Hash { get; set; }
    public string PrevHash { get; set; }
    public _ExecScriptInputs Script { get; set; }
    public string DocumentsId { get; set; }
    public string Controls { get; set; }
    // derive from base entity
    public _AxeTemplateInputs(_AxeTemplate axeTemplate)
    {
        PartitionId = axeTemplate.PartitionId;
        AxeScriptId = axeTemplate.AxeScriptId;
        QName = axeTemplate.QName;
        Version = axeTemplate.Version;
        Domain = axeTemplate.Domain;
        Name = axeTemplate.Name;
        Summary = axeTemplate.Summary;
        Hash = axeTemplate.Hash;
        // Hash and PrevHash are copied as plain strings with no checks.
        PrevHash = axeTemplate.PrevHash;
        // A null Script leaves the input's Script null instead of throwing.
        Script = axeTemplate.Script?.ToGraphQLInputs();
        DocumentsId = axeTemplate.DocumentsId;
        Controls = axeTemplate.Controls;
    }
    public _AxeTemplateInputs() { }
}

public class AxeTemplateResult
{
    [Newtonsoft.Json.JsonProperty("axeTemplate")]
    public _AxeTemplate AxeTemplate { get; set; }
}

/// <summary>
/// Adds no members to Connection&lt;_AxeTemplate&gt;; AxeTemplateConnectionResult reads it from the
/// axeTemplateConnection key.
/// </summary>
public class AxeTemplateConnection : CALDATO.Core.Standard.Connection<_AxeTemplate>
{
    // constructor
    public AxeTemplateConnection() { }
}

public class AxeTemplateConnectionResult
{
    [Newtonsoft.Json.JsonProperty("axeTemplateConnection")]
    public AxeTemplateConnection AxeTemplateConnection { get; set; }
    // publically expose database impl
    [Newtonsoft.Json.JsonIgnore]
    public AxeTemplateConnection Connection => AxeTemplateConnection; 
}
