/*
 * Describes the dictionary of party relationship roles, whose values are _PartyRelationship
 * objects rather than strings, and a wrapper that receives it from a response.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class PartyRelationshipRoleDict : GraphQLDictionaryBase<_PartyRelationship>
    {
        /// <summary>
        /// Because values are objects, the selection must expand value into appliesTo and tags.
        /// </summary>
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value{appliesTo tags} desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value{appliesTo tags} deprecated}keys}";
    }

    public class PartyRelationshipRoleDictResult
    {
        public PartyRelationshipRoleDict PartyRelationshipRoleDict { get; set; }
        [JsonIgnore] public PartyRelationshipRoleDict Dictionary => PartyRelationshipRoleDict;
    }
}
