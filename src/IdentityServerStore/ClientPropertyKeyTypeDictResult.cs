/*
 * Wraps a ClientPropertyKeyTypeDict from a GraphQL response and exposes it again as Dictionary,
 * which JsonIgnore leaves out of JSON.
 */
using Newtonsoft.Json;

using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{

    public class ClientPropertyKeyTypeDictResult
    {

        public ClientPropertyKeyTypeDict ClientPropertyKeyTypeDict { get; set; } = new();

        [JsonIgnore]
        public ClientPropertyKeyTypeDict Dictionary => ClientPropertyKeyTypeDict;

    }
}
