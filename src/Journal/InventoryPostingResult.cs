/*
 * Wraps one inventory posting under the JSON key "inventoryPosting" so a GraphQL response can be
 * deserialized.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;
    using CALDATO.Core;

    public class InventoryPostingResult
    {
        [JsonProperty(PropertyName = "inventoryPosting")]
        public _InventoryPosting InventoryPosting { get; set; }
    }
}
