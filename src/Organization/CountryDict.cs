/*
 * Holds a GraphQL dictionary of string values, two field selections for querying it, and the
 * wrapper its response is deserialized into.
 */
using System.Collections.Generic;
using System.Net.Http;
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Organization
{
    public class CountryDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// Lighter selection omits nameSpace, typeName, desc, doc and __typename.
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }
    
    public class CountryDictResult
    {
        public CountryDict CountryDict { get; set; }
        [JsonIgnore]
        public CountryDict Dictionary => CountryDict;
    }
}
