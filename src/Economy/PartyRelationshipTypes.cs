/*
 * Describes a relationship role's settings, the party kinds it applies to and its tags, with an
 * input copy for mutations and a response wrapper. These objects are the values of
 * PartyRelationshipRoleDict.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _PartyRelationship : GraphQLClientBase
    {
        public PartyRelationshipAppliesTo AppliesTo { get; set; }
        public List<string> Tags { get; set; }
        public _PartyRelationshipInputs ToGraphQLInputs() => new _PartyRelationshipInputs(this);
    }

    public class _PartyRelationshipInputs : GraphQLClientBase
    {
        public PartyRelationshipAppliesTo AppliesTo { get; set; }
        public List<string> Tags { get; set; }

        public _PartyRelationshipInputs(_PartyRelationship partyRelationship)
        {
            AppliesTo = partyRelationship.AppliesTo;
            // Assigns the same List instance, so later changes to either object's Tags are seen by
            // the other.
            Tags = partyRelationship.Tags;
        }
        public _PartyRelationshipInputs() {}
    }

    public class PartyRelationshipResult
    {
        [JsonProperty("partyRelationship")]
        public _PartyRelationship PartyRelationship { get; set; }
    }
}
