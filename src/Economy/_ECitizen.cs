/*
 * Models an e-citizen party for a GraphQL client. The entity is tagged "ecitizen" and converts
 * into an input object for mutations, and the result types unwrap single and paged query responses
 * into it.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	public class _ECitizen:
		_Party,
		_IParty,
		_IParticipant
	{
		public override string _GetTypeDiscriminator() => "ecitizen";
		public ParticipantType ParticipantType { get; set; }

		public _ECitizenInputs ToGraphQLInputs() => new(this);
	}

	public class _ECitizenInputs:
		_PartyInputs
	{
		public ParticipantType ParticipantType { get; set; }

		public _ECitizenInputs(_ECitizen eCitizen):
			base(eCitizen)
		{
			this.ParticipantType = eCitizen.ParticipantType;
		}
		
		public _ECitizenInputs()
		{
		}
	}

	public class ECitizenResult
	{
		[Newtonsoft.Json.JsonProperty("eCitizen")]
		public _ECitizen ECitizen { get; set; }

		/// <summary>
		/// Alias of ECitizen under the "party" key; if a response holds both keys, whichever is
		/// read last wins.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("party")]
		public _ECitizen Party { get => this.ECitizen; set => this.ECitizen = value; }
	}

	public class ECitizenConnection:
		Connection<_ECitizen>
	{
	}

	public class ECitizenConnectionResult
	{
		[Newtonsoft.Json.JsonProperty("eCitizenConnection")]
		public ECitizenConnection ECitizenConnection { get; set; }

		/// <summary>
		/// Ignored by JSON so the same page is not written out a second time.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public ECitizenConnection Connection => this.ECitizenConnection;
	}
}
