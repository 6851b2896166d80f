/*
 * Declares the full and lite field selections used to query a verification method dictionary, and
 * a result wrapper that returns the dictionary as Dictionary.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class VerificationMethodDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// Compared with GraphQLFields, this omits nameSpace, typeName, __typename and each entry's
        /// desc and doc.
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class VerificationMethodDictResult
    {
        #region Fields

        /// <summary>
        /// There is no JsonProperty attribute, so the verificationMethodDict key is matched by
        /// property name, ignoring case when reading.
        /// </summary>
        public VerificationMethodDict VerificationMethodDict { get; set; }

        [JsonIgnore]
        public VerificationMethodDict Dictionary
        {
            get { return this.VerificationMethodDict; }
        }

        #endregion Fields
    }
}
