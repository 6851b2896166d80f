/*
 * Wraps either one accounting entity or a paged connection of them under named JSON fields.
 * Connection is a JsonIgnore alias that returns AccountingEntityConnection, so it is never read
 * from or written to JSON.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountingEntityResult
{
   [JsonProperty("accountingEntity")] public _AccountingEntity AccountingEntity { get; set; }
}

public class AccountingEntityConnection : Connection<_AccountingEntity>
{
}

public class AccountingEntityConnectionResult
   {
      [JsonProperty("accountingEntityConnection")] public AccountingEntityConnection AccountingEntityConnection { get; set; }
      [JsonIgnore] public AccountingEntityConnection Connection => AccountingEntityConnection;
   }
