/*
 * Defines a named set of template uses within a partition as a GraphQL entity. It has a plain
 * selection string, one that adds the _context block, and a conversion to _AxeTemplateSetInputs.
 */
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AxeTemplateSet : CALDATO.Core.Standard.GraphQLEntityBase
{
    // graphql fields
    public const string GraphQLFields = "{id axeTemplateSetId partitionId partition{id key} name description templates{friendlyName templateId template{id qName} description fixedParams{name value}}}";
    public const string GraphQLFieldsWithContext = "{id axeTemplateSetId partitionId partition{id key} name description templates{friendlyName templateId template{id qName} description fixedParams{name value}} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
    // fields
    public string PartitionId { get; set; }
    public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public List<CALDATO.Protocols.GraphQL.Client.Types.AXE._TemplateUse> Templates { get; set; }
    // methods
    public _AxeTemplateSetInputs ToGraphQLInputs() => new _AxeTemplateSetInputs(this);
}
