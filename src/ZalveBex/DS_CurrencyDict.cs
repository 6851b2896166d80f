/*
 * Declares a currency dictionary whose values are _CurrencyDesc objects rather than strings, with
 * GraphQL selections and a result wrapper.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class DS_CurrencyDict : GraphQLDictionaryBase<_CurrencyDesc>
    {
        /// <summary>
        /// Because each value is an object, both selections list its code, name, type, symbol and
        /// qualifier subfields; the Lite form drops desc, doc, nameSpace, typeName and __typename.
        /// </summary>
        public const string GraphQLFields       = @"{nameSpace typeName caseSensitive defaultKey entries{key value{code name type symbol qualifier} desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite   = @"{caseSensitive defaultKey entries{key value{code name type symbol qualifier} deprecated}keys}";
    }

    public class DS_CurrencyDictResult
    {
        public DS_CurrencyDict                  DS_CurrencyDict { get; set; }
        [JsonIgnore]     public DS_CurrencyDict Dictionary      => DS_CurrencyDict;
    }
}
