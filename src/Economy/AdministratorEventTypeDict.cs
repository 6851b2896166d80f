/*
 * Declares the field selections used to query an administrator event type dictionary, and a result
 * wrapper that returns the dictionary under the general name Dictionary.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class AdministratorEventTypeDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// The lite selection leaves out nameSpace, typeName and __typename, and drops desc and doc
        /// from each entry.
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class AdministratorEventTypeDictResult
    {
        #region Fields

        /// <summary>
        /// This property has no JsonProperty attribute, so the serializer matches it to the
        /// response key by its property name.
        /// </summary>
        public AdministratorEventTypeDict AdministratorEventTypeDict { get; set; }

        [JsonIgnore]
        public AdministratorEventTypeDict Dictionary
        {
            get { return this.AdministratorEventTypeDict; }
        }

        #endregion Fields
    }
}
