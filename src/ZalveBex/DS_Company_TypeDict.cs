/*
 * Declares a string-valued GraphQL dictionary for company types, with two selection sets, and a
 * wrapper that reads it from a response.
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
    public class DS_Company_TypeDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// Trimmed selection that leaves out nameSpace, typeName, desc, doc and __typename from the
        /// full list above.
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class DS_Company_TypeDictResult
    {
        public DS_Company_TypeDict DS_Company_TypeDict {get; set;}
        [JsonIgnore]
        public DS_Company_TypeDict Dictionary => DS_Company_TypeDict;
    }
}
