/*
 * Describes a dictionary of string values fetched over GraphQL, and a wrapper that receives it
 * from a query response.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class ApplicationEventDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// Lite selection drops nameSpace, typeName, desc, doc and __typename, keeping only what
        /// lookups use.
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class ApplicationEventDictResult
    {
        public ApplicationEventDict ApplicationEventDict { get; set; }
        /// <summary>
        /// JsonIgnore keeps this read-only alias out of JSON, so it only renames access to
        /// ApplicationEventDict.
        /// </summary>
        [JsonIgnore] public ApplicationEventDict Dictionary => ApplicationEventDict;
    }
}
