/*
 * Declares a string-valued dictionary of address types, with full and lite GraphQL selections and
 * a result wrapper.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class DS_AddressTypeDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields       = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite   = @"{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class DS_AddressTypeDictResult
    {
        /// <summary>
        /// Has no JsonProperty, so Newtonsoft.Json matches the response key to this name, ignoring
        /// case when no exact match exists.
        /// </summary>
        public DS_AddressTypeDict               DS_AddressTypeDict  { get; set; }
        [JsonIgnore]     public DS_AddressTypeDict Dictionary       => DS_AddressTypeDict;
    }
}
