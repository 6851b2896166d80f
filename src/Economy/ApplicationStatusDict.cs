/*
 * Describes a dictionary of string status values fetched over GraphQL, and a wrapper that receives
 * it from a query response.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class ApplicationStatusDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// Lite form skips descriptive fields such as desc, doc and __typename.
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class ApplicationStatusDictResult
    {
        public ApplicationStatusDict ApplicationStatusDict { get; set; }
        /// <summary>
        /// Read-only alias under JsonIgnore, so only ApplicationStatusDict is read from or written
        /// to JSON.
        /// </summary>
        [JsonIgnore] public ApplicationStatusDict Dictionary => ApplicationStatusDict;
    }
}
