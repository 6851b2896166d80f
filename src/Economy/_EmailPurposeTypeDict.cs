/*
 * Typed wrapper for the email purpose dictionary fetched over GraphQL, offering a full and a
 * lighter field selection.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class EmailPurposeTypeDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields =
            @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// The lite selection drops nameSpace, typeName, desc, doc and __typename.
        /// </summary>
        public const string GraphQLFieldsLite =
            @"{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class EmailPurposeTypeDictResult
    {
        public EmailPurposeTypeDict EmailPurposeTypeDict { get; set; }

        [JsonIgnore]
        public EmailPurposeTypeDict Dictionary
        {
            get => EmailPurposeTypeDict;
        }
    }
}
