/*
 * Declares a string-valued GraphQL dictionary for supplier group types, and a wrapper that takes
 * it from a response under the key DS_SupplierGroupTypeDict.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// A readonly read only dictionary where the value type is a string.
    /// </summary>
    public class DS_SupplierGroupTypeDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class DS_SupplierGroupTypeDictResult
    {
        /// <summary>
        /// There is no JsonProperty here, so Json.NET binds the JSON field named after this
        /// property and falls back to a case-insensitive match.
        /// </summary>
        public DS_SupplierGroupTypeDict DS_SupplierGroupTypeDict {get; set;}
        [JsonIgnore]
        public DS_SupplierGroupTypeDict Dictionary => DS_SupplierGroupTypeDict;
    }
}
