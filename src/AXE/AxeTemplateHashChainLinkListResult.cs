/*
 * Holds a list of _AxeTemplateHashChainLink items, with no JsonProperty name.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class AxeTemplateHashChainLinkListResult
{
    public List<_AxeTemplateHashChainLink> AxeTemplateHashChainLinks { get; set; }
}
