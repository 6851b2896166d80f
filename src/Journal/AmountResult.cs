/*
 * Wraps the amount field of a GraphQL response as an _Amount.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AmountResult
{
   [JsonProperty("amount")] public _Amount Amount { get; set; }
}
