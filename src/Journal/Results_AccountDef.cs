/*
 * Wraps either a single account definition or a paged connection of them. The JsonIgnore
 * Connection alias returns the same object without appearing in JSON.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountDefResult
{
   [JsonProperty("accountDef")] public _AccountDef AccountDef { get; set; }
}

public class AccountDefConnection : Connection<_AccountDef>
{
}

public class AccountDefConnectionResult
{
   [JsonProperty("accountDefConnection")] public AccountDefConnection AccountDefConnection { get; set; }
   [JsonIgnore] public AccountDefConnection Connection => AccountDefConnection;
}
