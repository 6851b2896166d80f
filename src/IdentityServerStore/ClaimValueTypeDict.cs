/*
 * Declares a dictionary type parameterised by string, with a full and a lite GraphQL selection set
 * for fetching it.
 */
using Newtonsoft.Json;

using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{
    
    public class ClaimValueTypeDict : GraphQLDictionaryBase<string> {

        /// <summary>
        /// The full set adds nameSpace, typeName, desc, doc and __typename to the lite one.
        /// </summary>
        public const string GraphQLFields = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";

        public const string GraphQLFieldsLite = @"{caseSensitive defaultKey entries{key value deprecated}keys}";
    }
}
