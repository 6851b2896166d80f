/*
 * Pairs a hashed-content string with a full _AxeTemplate object and wraps the pair for the
 * axeTemplateHashChainLink reply key. Unlike its neighbours, it has no input conversion.
 */
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _AxeTemplateHashChainLink : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string HashedContent { get; set; }
    public _AxeTemplate AxeTemplate { get; set; }
}

public class AxeTemplateHashChainLinkResult
{
    [Newtonsoft.Json.JsonProperty("axeTemplateHashChainLink")]
    public _AxeTemplateHashChainLink AxeTemplateHashChainLink { get; set; }
}
