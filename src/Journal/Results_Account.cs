/*
 * Wraps either a single account or a paged account connection. The JsonIgnore Connection alias
 * returns the same object without appearing in JSON.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountResult
{
   [JsonProperty("account")] public _Account Account { get; set; }
}

public class AccountConnection : Connection<_Account>
{
}

public class AccountConnectionResult
{
   [JsonProperty("accountConnection")] public AccountConnection AccountConnection { get; set; }
   [JsonIgnore] public AccountConnection Connection => AccountConnection;
}
