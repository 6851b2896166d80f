/*
 * Holds one key/value string pair, used in _PartyAuth.Properties, with a matching input type for
 * mutations and a response wrapper.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _PartyRelationshipProperty : GraphQLClientBase
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public _PartyRelationshipPropertyInputs ToGraphQLInputs() => new _PartyRelationshipPropertyInputs(this);
    }

    public class _PartyRelationshipPropertyInputs : GraphQLClientBase
    {
        public string Key { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Copies both strings as they are, so null Key or Value passes through; a null argument
        /// throws NullReferenceException.
        /// </summary>
        public _PartyRelationshipPropertyInputs(_PartyRelationshipProperty partyRelationshipProperty)
        {
            Key = partyRelationshipProperty.Key;
            Value = partyRelationshipProperty.Value;
        }
        public _PartyRelationshipPropertyInputs() {}
    }

    public class PartyRelationshipPropertyResult
    {
        [JsonProperty("partyRelationshipProperty")]
        public _PartyRelationshipProperty PartyRelationshipProperty { get; set; }
    }
}
