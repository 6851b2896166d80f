/*
 * Declares a string-valued dictionary of units of measure, fetched over GraphQL and wrapped for
 * deserialization.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class DS_UOMDict : GraphQLDictionaryBase<string>
    {
        /// <summary>
        /// The full selection adds descriptive metadata; the Lite one keeps only what the entries
        /// hold.
        /// </summary>
        public const string GraphQLFields       = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite   = @"{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class DS_UOMDictResult
    {
        public DS_UOMDict                       DS_UOMDict  { get; set; }
        [JsonIgnore]     public DS_UOMDict Dictionary       => DS_UOMDict;
    }
}
