/*
 * Declares a string-valued dictionary of template document types, fetched over GraphQL and wrapped
 * for deserialization.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Documents
{
    public class TemplateDocTypeDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields       = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite   = @"{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class TemplateDocTypeDictResult
    {
        public TemplateDocTypeDict              TemplateDocTypeDict  { get; set; }
        /// <summary>
        /// Returns the same object as TemplateDocTypeDict; JsonIgnore keeps this alias out of
        /// serialized JSON.
        /// </summary>
        [JsonIgnore]     public TemplateDocTypeDict Dictionary       => TemplateDocTypeDict;
    }
}
