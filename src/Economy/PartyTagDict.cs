/*
 * Describes the dictionary of party tag strings fetched over GraphQL, and a wrapper that receives
 * it from a response.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class PartyTagDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// Lite form keeps only the keys, values, deprecation and default needed for lookups.
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class PartyTagDictResult
    {
        public PartyTagDict PartyTagDict { get; set; }
        [JsonIgnore] public PartyTagDict Dictionary => PartyTagDict;
    }
}
