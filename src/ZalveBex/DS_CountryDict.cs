/*
 * Declares a string-valued dictionary of countries, with full and lite GraphQL selections and a
 * result wrapper.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class DS_CountryDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields       = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite   = @"{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class DS_CountryDictResult
    {
        public DS_CountryDict                   DS_CountryDict  { get; set; }
        /// <summary>
        /// Alias for DS_CountryDict; JsonIgnore keeps it out of JSON.
        /// </summary>
        [JsonIgnore]     public DS_CountryDict Dictionary       => DS_CountryDict;
    }
}
