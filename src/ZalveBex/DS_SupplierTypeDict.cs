/*
 * Declares a string-valued GraphQL dictionary for supplier types, with full and lite selection
 * sets, and a response wrapper with a Dictionary alias.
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
    public class DS_SupplierTypeDict : GraphQLDictionaryBase<string>
    {
        /// <summary>
        /// The full list adds nameSpace, typeName, per-entry desc and doc, and __typename to what
        /// the lite list asks for.
        /// </summary>
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class DS_SupplierTypeDictResult
    {
        public DS_SupplierTypeDict DS_SupplierTypeDict {get; set;}
        [JsonIgnore]
        public DS_SupplierTypeDict Dictionary => DS_SupplierTypeDict;
    }
}
