/*
 * Defines the input copy of a template set and the JSON wrappers for one set and for a paged
 * connection of sets. The input constructor copies the scalar fields and converts each template
 * through its own ToGraphQLInputs.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;


namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;


public class _AxeTemplateSetInputs
{
    public string? PartitionId { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public List<_TemplateUseInputs>? Templates { get; set; }
    
    public _AxeTemplateSetInputs(_AxeTemplateSet axeTemplateSet)
    {
        this.PartitionId = axeTemplateSet.PartitionId;
        this.Name = axeTemplateSet.Name;
        this.Description = axeTemplateSet.Description;
        // Templates must be non-null, or Select throws ArgumentNullException.
        this.Templates = axeTemplateSet.Templates.Select(x => x.ToGraphQLInputs()).ToList();
    }

    public _AxeTemplateSetInputs()
    {
    }
}

public class AxeTemplateSetResult
{
    [JsonProperty("axeTemplateSet")]
    public _AxeTemplateSet AxeTemplateSet { get; set; }
}

public class AxeTemplateSetConnection: Connection<_AxeTemplateSet>
{
}

public class AxeTemplateSetConnectionResult
{
    [JsonProperty("axeTemplateSetConnection")]
    public AxeTemplateSetConnection AxeTemplateSetConnection { get; set; }

    /// <summary>
    /// This read-only alias is excluded from JSON, so only the axeTemplateSetConnection field is
    /// serialized.
    /// </summary>
    [JsonIgnore]
    public AxeTemplateSetConnection Connection => this.AxeTemplateSetConnection;
}
