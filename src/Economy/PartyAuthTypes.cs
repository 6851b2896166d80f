/*
 * Models a grant of a role to a user on a party within a partition, as returned by GraphQL queries
 * and as sent back in mutations. Responses fill _PartyAuth, including nested partition, party and
 * user objects; ToGraphQLInputs reduces it to _PartyAuthInputs, which holds only their ids plus
 * the grant's own fields. Result and connection classes receive single and paged responses.
 */
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using CALDATO.Protocols.GraphQL.Client.Types.UserProfile;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _PartyAuth : GraphQLEntityBase
    {
        /// <summary>
        /// The nested party selects __typename and partyType, the two fields PartySubClassConverter
        /// uses to choose a subtype.
        /// </summary>
        public const string GraphQLFields = "{id partyAuthId partitionId partition{id key} partyId party{__typename id key partyType} userId user{id email} role isActive level properties{key value} comment effectiveFrom effectiveTo}";
        /// <summary>
        /// Same selection with the _context sub-object appended at the end.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id partyAuthId partitionId partition{id key} partyId party{__typename id key partyType} userId user{id email} role isActive level properties{key value} comment effectiveFrom effectiveTo _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
        public string PartitionId { get; set; }
        public _Partition Partition { get; set; }
        public string PartyId { get; set; }
        public _Party Party { get; set; }
        public string UserId { get; set; }
        public _UserIdentity User { get; set; }
        public string Role { get; set; }
        public bool IsActive { get; set; }
        public string Level { get; set; }
        public List<_PartyRelationshipProperty> Properties { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Both bounds are nullable, so a missing bound stays null rather than becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? EffectiveFrom { get; set; }
        public DateTime? EffectiveTo { get; set; }
        public _PartyAuthInputs ToGraphQLInputs() => new _PartyAuthInputs(this);
    }

    public class _PartyAuthInputs
    {
        public string PartitionId { get; set; }
        public string PartyId { get; set; }
        public string UserId { get; set; }
        public string Role { get; set; }
        public bool IsActive { get; set; }
        public string Level { get; set; }
        public List<_PartyRelationshipPropertyInputs> Properties { get; set; }
        public string Comment { get; set; }
        public DateTime? EffectiveFrom { get; set; }
        public DateTime? EffectiveTo { get; set; }

        /// <summary>
        /// Copies ids and scalar fields only; the Partition, Party and User objects are left
        /// behind, so the ids must be set for a mutation to refer to them.
        /// </summary>
        public _PartyAuthInputs(_PartyAuth partyAuth)
        {
            PartitionId = partyAuth.PartitionId;
            PartyId = partyAuth.PartyId;
            UserId = partyAuth.UserId;
            Role = partyAuth.Role;
            IsActive = partyAuth.IsActive;
            Level = partyAuth.Level;
            // Each property becomes its input form; a null list stays null instead of throwing,
            // and an empty list gives an empty list.
            Properties = partyAuth.Properties?.Select(x => x.ToGraphQLInputs()).ToList();
            Comment = partyAuth.Comment;
            EffectiveFrom = partyAuth.EffectiveFrom;
            EffectiveTo = partyAuth.EffectiveTo;
        }
        public _PartyAuthInputs() {}
    }

    public class PartyAuthResult
    {
        /// <summary>
        /// Only one response key maps here, unlike party results that also accept a generic alias.
        /// </summary>
        [JsonProperty("partyAuth")]
        public _PartyAuth PartyAuth { get; set; }
    }

    public class PartyAuthConnection : Connection<_PartyAuth> {}

    public class PartyAuthConnectionResult
    {
        [JsonProperty("partyAuthConnection")]
        public PartyAuthConnection PartyAuthConnection { get; set; }
        /// <summary>
        /// Read-only alias under JsonIgnore, so JSON reads and writes go through
        /// PartyAuthConnection alone.
        /// </summary>
        [JsonIgnore] public PartyAuthConnection Connection => PartyAuthConnection;
    }
}
