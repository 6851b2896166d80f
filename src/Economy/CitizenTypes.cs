/*
 * Defines the citizen kind of party, its mutation inputs that keep ParticipantType on top of the
 * shared party fields, and wrappers for single and paged query results.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _Citizen : _Party, _IParty, _IParticipant
    {
        public ParticipantType ParticipantType { get; set; } 
        /// <summary>
        /// Overrides the party discriminator with the lowercase value for this subtype.
        /// </summary>
        public override string _GetTypeDiscriminator() => "citizen";
        public _CitizenInputs ToGraphQLInputs() => new _CitizenInputs(this);
    }

    public class _CitizenInputs : _PartyInputs
    {
        public ParticipantType ParticipantType { get; set; }

        public _CitizenInputs(_Citizen citizen) : base(citizen)
        {
	        // Added after base(citizen) has copied the shared party fields.
	        ParticipantType = citizen.ParticipantType;
        }
        public _CitizenInputs() {}
    }

    public class CitizenResult
    {
        [JsonProperty("citizen")]
        public _Citizen Citizen { get; set; }
        /// <summary>
        /// Lets the same object arrive under the generic party response key; both names read and
        /// write Citizen.
        /// </summary>
        [JsonProperty("party")]
        public _Citizen Party { get => Citizen; set => Citizen = value; }
    }


    public class CitizenConnection : Connection<_Citizen> {}

    public class CitizenConnectionResult
    {
        [JsonProperty("citizenConnection")]
        public CitizenConnection CitizenConnection { get; set; }
        [JsonIgnore] public CitizenConnection Connection => CitizenConnection;
    }
}
