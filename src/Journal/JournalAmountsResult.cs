/*
 * Wraps the journalAmounts field of a GraphQL response for Newtonsoft.Json deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class JournalAmountsResult
{
   [JsonProperty("journalAmounts")] public _JournalAmounts JournalAmounts { get; set; }
}
