/*
 * Represents a party that belongs to an owning citizen, with its mutation inputs and single and
 * paged result wrappers. The entity holds both the owner's id and the nested owner object, while
 * the inputs carry only the id.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _LPEntityMember : _Party, _IParty, _IParticipant
    {
        public string OwnerId { get; set; }
        /// <summary>
        /// Filled from responses but not copied into _LPEntityMemberInputs, so changing it has no
        /// effect on a mutation; set OwnerId instead.
        /// </summary>
        public _Citizen Owner { get; set; }
        public ParticipantType ParticipantType { get; set; }
        public override string _GetTypeDiscriminator() => "lpentitymember";
        public _LPEntityMemberInputs ToGraphQLInputs() => new _LPEntityMemberInputs(this);
    }

    public class _LPEntityMemberInputs : _PartyInputs
    {
        public string OwnerId { get; set; }
        public ParticipantType ParticipantType { get; set; }

        public _LPEntityMemberInputs(_LPEntityMember lpEntityMember) : base(lpEntityMember)
        {
            // Copied after base(lpEntityMember) has set the shared party fields.
            OwnerId = lpEntityMember.OwnerId;
	        ParticipantType = lpEntityMember.ParticipantType;
        }
        public _LPEntityMemberInputs() {}
    }

    public class LPEntityMemberResult
    {
        [JsonProperty("lpEntityMember")]
        public _LPEntityMember LPEntityMember { get; set; }
        /// <summary>
        /// Alias for the generic party response key, sharing LPEntityMember as its storage.
        /// </summary>
        [JsonProperty("party")]
        public _LPEntityMember Party { get => LPEntityMember; set => LPEntityMember = value; }
    }


    public class LPEntityMemberConnection : Connection<_LPEntityMember> {}

    public class LPEntityMemberConnectionResult
    {
        [JsonProperty("lpEntityMemberConnection")]
        public LPEntityMemberConnection LPEntityMemberConnection { get; set; }
        [JsonIgnore] public LPEntityMemberConnection Connection => LPEntityMemberConnection;
    }
}
