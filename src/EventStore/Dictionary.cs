using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  /// <summary>
  /// A typed dictionary, made of a type name, a description and documentation, plus an ordered list
  /// of entries.
  /// </summary>
  public class _Dictionary: GraphQLEntityBase
  {
    public _DictionaryInputs ToGraphQLInputs() => new _DictionaryInputs(this);
    // This is the default set of fields.  These fields are defined by the schema.
    public const string GraphQLFields = "{id dictionaryId type desc doc entries{key value desc doc deprecated}}";
    
    // This is the default set of fields, plus the fields from the _context table.  These fields are defined by the schema.
    public const string GraphQLFieldsWithContext = "{id dictionaryId type desc doc entries{key value desc doc deprecated} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

    /// <summary>type</summary>
    public string Type { get; set; }

    /// <summary>desc</summary>
    public string Desc { get; set; }

    /// <summary>doc</summary>
    public string Doc { get; set; }

    /// <summary>entries</summary>
    public List<_DictEntry> Entries { get; set; }
  }

  public class _DictionaryInputs
  {
    /// <summary>
    /// The entity id fields are not copied. The input carries only the type, the text fields and
    /// the entries.
    /// </summary>
    public _DictionaryInputs(_Dictionary dictionary)
    {
      this.Type = dictionary.Type;
      this.Desc = dictionary.Desc;
      this.Doc = dictionary.Doc;
      // Each entry is converted in list order.
      this.Entries = dictionary.Entries?.Select(x => x.ToGraphQLInputs()).ToList();
    }

    public _DictionaryInputs()
    {
    }

    /// <summary>type</summary>
    public string Type { get; set; }

    /// <summary>desc</summary>
    public string Desc { get; set; }

    /// <summary>doc</summary>
    public string Doc { get; set; }

    /// <summary>entries</summary>
    public List<_DictEntryInputs> Entries { get; set; }
  }

  public class DictionaryResult
  {
    [Newtonsoft.Json.JsonProperty("dictionary", Required = Newtonsoft.Json.Required.Default)]
    public _Dictionary Dictionary { get; set; }
  }
}
