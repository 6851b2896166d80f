/*
 * Client-side GraphQL model of a key description: a name, two boolean flags and a field type.
 * ToGraphQLInputs copies it into _ESKeyDescInputs, and ESKeyDescResult receives it under
 * "esKeyDesc".
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _ESKeyDesc : GraphQLClientBase
  {
    public String Name { get; set; }
    public Boolean CaseInsensitive { get; set; }
    public Boolean IgnoreNulls { get; set; }
    public String FieldType { get; set; }
    public _ESKeyDescInputs ToGraphQLInputs() => new _ESKeyDescInputs(this);
  }

  public class _ESKeyDescInputs : GraphQLClientBase
  {
    public String Name { get; set; }
    public Boolean CaseInsensitive { get; set; }
    public Boolean IgnoreNulls { get; set; }
    public String FieldType { get; set; }

    /// <summary>
    /// Copies all four fields; the booleans are non-nullable, so a missing value on the source is
    /// already false.
    /// </summary>
    public _ESKeyDescInputs(in _ESKeyDesc esKeyDesc)
    {
      Name = esKeyDesc.Name;
      CaseInsensitive = esKeyDesc.CaseInsensitive;
      IgnoreNulls = esKeyDesc.IgnoreNulls;
      FieldType = esKeyDesc.FieldType;
    }
    public _ESKeyDescInputs()
    {
    }
  }

  public class ESKeyDescResult
  {
    [JsonProperty(PropertyName = "esKeyDesc")]
    public _ESKeyDesc ESKeyDesc { get; set; }
  }
}
