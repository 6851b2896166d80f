/*
 * Wraps either a single key-value entry or a paged connection of them. Connection is a JsonIgnore
 * alias for KeyValueConnection and never appears in JSON.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.KeyValueStore;

public class KeyValueResult
{
   [JsonProperty("keyValue")] public _KeyValue KeyValue { get; set; }
}

public class KeyValueConnection : Connection<_KeyValue>
{
}

public class KeyValueConnectionResult
{
   [JsonProperty("keyValueConnection")] public KeyValueConnection KeyValueConnection { get; set; }
   [JsonIgnore] public KeyValueConnection Connection => KeyValueConnection;
}
