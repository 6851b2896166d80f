/*
 * Declares a string-valued dictionary of legal entity document types, with GraphQL selection
 * strings and a result wrapper.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Documents
{
    public class LegalEntityDocTypeDict : GraphQLDictionaryBase<string>
    {
        /// <summary>
        /// Full selection adds nameSpace, typeName, desc, doc and __typename; the Lite one keeps
        /// only case sensitivity, default key, key, value, deprecated and keys.
        /// </summary>
        public const string GraphQLFields       = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite   = @"{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class LegalEntityDocTypeDictResult
    {
        public LegalEntityDocTypeDict           LegalEntityDocTypeDict  { get; set; }
        [JsonIgnore]     public LegalEntityDocTypeDict Dictionary       => LegalEntityDocTypeDict;
    }
}
