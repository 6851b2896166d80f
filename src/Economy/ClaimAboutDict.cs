/*
 * A string-valued dictionary type for GraphQL, with two field selections that differ in how much
 * of each entry is fetched, plus a wrapper Json.NET fills from a query response.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
  public class ClaimAboutDict : GraphQLDictionaryBase<String>
  {

    public new const String GraphQLFields =
      "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";

    /// <summary>
    /// Omits nameSpace, typeName, desc, doc and __typename, so it returns only what is needed to
    /// resolve keys to values.
    /// </summary>
    public new const String GraphQLFieldsLite =
      "{caseSensitive defaultKey entries{key value deprecated}keys}";

  }
  public class ClaimAboutDictResult
  {
    public ClaimAboutDict ClaimAboutDict { get; set; }
    [JsonIgnore]
    public ClaimAboutDict Dictionary => ClaimAboutDict;
  }
}
