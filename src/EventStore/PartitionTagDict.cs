/*
 * A string-valued dictionary type for GraphQL with full and reduced field selections, plus a
 * wrapper that receives it from a query response.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class PartitionTagDict : GraphQLDictionaryBase<String>
  {
    public new const String GraphQLFields =
      "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";

    public new const String GraphQLFieldsLite =
      "{caseSensitive defaultKey entries{key value deprecated}keys}";

  }

  public class PartitionTagDictResult
  {
    /// <summary>
    /// Json.NET binds this by case-insensitive name matching, as no JsonProperty attribute is set.
    /// </summary>
    public PartitionTagDict PartitionTagDict { get; set; }
    [JsonIgnore]
    public PartitionTagDict Dictionary => PartitionTagDict;
  }
}
