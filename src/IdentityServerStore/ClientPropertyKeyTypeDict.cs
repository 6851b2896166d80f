/*
 * Declares a dictionary type whose values are _AuthPropertyDesc objects, with full and lite
 * GraphQL selection sets.
 */
using Newtonsoft.Json;

using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{
    public class ClientPropertyKeyTypeDict : GraphQLDictionaryBase<_AuthPropertyDesc> {

        /// <summary>
        /// Each entry value is selected as an object with type and domainValues subfields.
        /// </summary>
        public const string GraphQLFields = @"{nameSpace typeName caseSensitive defaultKey entries{key value{type domainValues} desc doc deprecated}keys __typename}";

        public const string GraphQLFieldsLite = @"{caseSensitive defaultKey entries{key value{type domainValues} deprecated}keys}";
    }
}
