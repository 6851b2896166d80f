namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;

    /// <summary>
    /// Represents a collection of dictionary entries
    /// </summary>
    public class DS_TempRequiredDict : GraphQLDictionaryBase<string>
    {
        /// <summary>
        /// Used for GraphQL queries requesting all possible fields of data in the object
        /// </summary>
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";

        /// <summary>
        /// Used for GraphQL queries requesting only the Name and Value
        /// Requesting lite queries when possible removes the ambiguity in deserialization
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    /// <summary>
    /// Represents an general result from a dictionary result in GraphQL
    /// </summary>
    public class DS_TempRequiredDictResult
    {
        /// <summary>
        /// Gets or sets the result of the query
        /// </summary>
        public DS_TempRequiredDict DS_TempRequiredDict { get; set; }

        /// <summary>
        /// Gets the typed result for the results
        /// </summary>
        [JsonIgnore]
        public DS_TempRequiredDict Dictionary => DS_TempRequiredDict;
    }
}
