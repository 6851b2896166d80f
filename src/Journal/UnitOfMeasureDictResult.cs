/*
 * Wraps a unit-of-measure dictionary. Dictionary is a JsonIgnore alias that returns the same
 * object.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class UnitOfMeasureDictResult
{
   public UnitOfMeasureDict UnitOfMeasureDict { get; set; }
   [JsonIgnore] public UnitOfMeasureDict Dictionary => UnitOfMeasureDict;
}
