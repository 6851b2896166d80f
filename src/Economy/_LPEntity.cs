/*
 * Models an LP-entity party, tagged "lpentity", owned by an e-citizen referenced through OwnerId
 * and the loaded Owner object. Converting to inputs copies the owner id and participant type on
 * top of the party fields, and the result types unwrap single and paged responses.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	public class _LPEntity:
		_Party,
		_IParty,
		_IParticipant
	{
		public override string _GetTypeDiscriminator() => "lpentity";

		public string OwnerId { get; set; }
		public _ECitizen Owner { get; set; }

		public ParticipantType ParticipantType { get; set; }

		public _LPEntityInputs ToGraphQLInputs() => new(this);
	}

	public class _LPEntityInputs:
		_PartyInputs
	{
		public string OwnerId { get; set; }
		public ParticipantType ParticipantType { get; set; }

		public _LPEntityInputs(_LPEntity lpEntity):
			base(lpEntity)
		{
			// Only the owner id goes into the inputs; the Owner object stays on the entity.
			this.OwnerId = lpEntity.OwnerId;
			this.ParticipantType = lpEntity.ParticipantType;
		}
		
		public _LPEntityInputs()
		{
		}
	}

	public class LPEntityResult
	{
		[Newtonsoft.Json.JsonProperty("lpEntity")]
		public _LPEntity LPEntity { get; set; }

		[Newtonsoft.Json.JsonProperty("party")]
		public _LPEntity Party { get => LPEntity; set => LPEntity = value; }
	}

	public class LPEntityConnection:
		Connection<_LPEntity>
	{
	}

	public class LPEntityConnectionResult
	{
		[Newtonsoft.Json.JsonProperty("lpEntityConnection")]
		public LPEntityConnection LPEntityConnection { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public LPEntityConnection Connection => this.LPEntityConnection;
	}
}
