/*
 * Models a foreigner party, tagged "foreigner", carrying a KYC level and a link to an e-citizen
 * both by id and as a loaded object. The input form keeps the KYC level along with the party
 * fields, and the result types unwrap single and paged responses.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	public class _Foreigner:
		_Party,
		_IParty
	{
		/// <summary>
		/// Defaults to Level1, since that level has the value 0.
		/// </summary>
		public ForeignerKycLevel KycLevel { get; set; }

		public override string _GetTypeDiscriminator() => "foreigner";

		public string ECitizenId { get; set; }
		public _ECitizen ECitizen { get; set; }

		public _ForeignerInputs ToGraphQLInputs() => new(this);
	}

	public class _ForeignerInputs:
		_PartyInputs
	{
		public ForeignerKycLevel KycLevel { get; set; }

		public _ForeignerInputs(_Foreigner foreigner):
			base(foreigner)
		{
			// ECitizenId is not copied, so the inputs hold no e-citizen link.
			this.KycLevel = foreigner.KycLevel;
		}
		
		public _ForeignerInputs()
		{
		}
	}

	public class ForeignerResult
	{
		[Newtonsoft.Json.JsonProperty("foreigner")]
		public _Foreigner Foreigner { get; set; }

		[Newtonsoft.Json.JsonProperty("party")]
		public _Foreigner Party
		{
			get => this.Foreigner;
			set => this.Foreigner = value;
		}
	}

	public class ForeignerConnection:
		Connection<_Foreigner>
	{
	}

	public class ForeignerConnectionResult
	{
		[Newtonsoft.Json.JsonProperty("foreignerConnection")]
		public ForeignerConnection ForeignerConnection { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public ForeignerConnection Connection => this.ForeignerConnection;
	}
}
