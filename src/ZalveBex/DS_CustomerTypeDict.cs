/*
 * Declares a string-valued GraphQL dictionary for customer types, plus a response wrapper whose
 * JSON key matches the property name DS_CustomerTypeDict.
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
    public class DS_CustomerTypeDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class DS_CustomerTypeDictResult
    {
        public DS_CustomerTypeDict DS_CustomerTypeDict {get; set;}
        /// <summary>
        /// JsonIgnore keeps this alias out of serialization, and it returns the same instance as
        /// DS_CustomerTypeDict.
        /// </summary>
        [JsonIgnore]
        public DS_CustomerTypeDict Dictionary => DS_CustomerTypeDict;
    }
}
