/*
 * Holds one key/value entry with its description, doc text and deprecated flag as read from a
 * GraphQL response. ToGraphQLInputs turns it into an input object with the same five fields for
 * sending back. DictEntryResult wraps one entry under the JSON name dictEntry.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _DictEntry: GraphQLClientBase
  {
    /// <summary>key</summary>
    public string Key { get; set; }

    /// <summary>value</summary>
    public string Value { get; set; }

    /// <summary>desc</summary>
    public string Desc { get; set; }

    /// <summary>doc</summary>
    public string Doc { get; set; }

    /// <summary>deprecated</summary>
    public bool Deprecated { get; set; }
    
    public _DictEntryInputs ToGraphQLInputs() => new _DictEntryInputs(this);
  }
  
  public class _DictEntryInputs: GraphQLClientBase
  {
    /// <summary>
    /// Copies all five fields one to one; passing null throws, because every line reads from the
    /// argument.
    /// </summary>
    public _DictEntryInputs(_DictEntry dictEntry)
    {
      this.Key = dictEntry.Key;
      this.Value = dictEntry.Value;
      this.Desc = dictEntry.Desc;
      this.Doc = dictEntry.Doc;
      this.Deprecated = dictEntry.Deprecated;
    }

    /// <summary>
    /// The parameterless constructor lets an input be built field by field or by a JSON serializer.
    /// </summary>
    public _DictEntryInputs()
    {
    }

    /// <summary>key</summary>
    public string Key { get; set; }

    /// <summary>value</summary>
    public string Value { get; set; }

    /// <summary>desc</summary>
    public string Desc { get; set; }

    /// <summary>doc</summary>
    public string Doc { get; set; }

    /// <summary>deprecated</summary>
    public bool Deprecated { get; set; }
  }

  public class DictEntryResult
  {
    [Newtonsoft.Json.JsonProperty("dictEntry", Required = Newtonsoft.Json.Required.Default)]
    public _DictEntry DictEntry { get; set; }
  }
}
