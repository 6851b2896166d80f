/*
 * Binds the JSON member dictionaryConnection to a paged set of dictionaries; Connection is an
 * ignored alias that returns the same object.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class DictionaryConnection: Connection<_Dictionary>
  {
  }
  
  public class DictionaryConnectionResult
  {
    [Newtonsoft.Json.JsonProperty("dictionaryConnection", Required = Newtonsoft.Json.Required.Default)]
    public DictionaryConnection DictionaryConnection { get; set; }

    [Newtonsoft.Json.JsonIgnore]
    public DictionaryConnection Connection { get => DictionaryConnection; }
  }
}
