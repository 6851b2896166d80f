/*
 * Declares a string-valued GraphQL dictionary for employee statuses, the field lists to query it
 * with, and a wrapper for the response.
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
    public class DS_EmployeeStatusDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// The lite list keeps keys, defaultKey, caseSensitive and each entry's key, value and
        /// deprecated flag.
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class DS_EmployeeStatusDictResult
    {
        public DS_EmployeeStatusDict DS_EmployeeStatusDict {get; set;}
        [JsonIgnore]
        public DS_EmployeeStatusDict Dictionary => DS_EmployeeStatusDict;
    }
}
