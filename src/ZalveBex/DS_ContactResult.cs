/*
 * Wraps a GraphQL response whose dsContact field holds one _DS_Contact.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public class DS_ContactResult
    {
        [JsonProperty(PropertyName = "dsContact")]
        public _DS_Contact DS_Contact {get; set;}
    }
}
