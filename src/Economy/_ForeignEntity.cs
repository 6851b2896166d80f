/*
 * Models a foreign-entity party, tagged "foreignentity", which may point to an LP entity both by
 * id and as a loaded object. Its input form and result wrappers follow the same pattern as the
 * other party types here.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	public class _ForeignEntity:
		_Party,
		_IParty
	{
		public override string _GetTypeDiscriminator() => "foreignentity";

		public string LPEntityId { get; set; }
		public _LPEntity LPEntity { get; set; }

		public _ForeignEntityInputs ToGraphQLInputs() => new(this);
	}

	public class _ForeignEntityInputs:
		_PartyInputs
	{
		/// <summary>
		/// Copies only what _PartyInputs takes; LPEntityId and LPEntity are not carried into the
		/// inputs.
		/// </summary>
		public _ForeignEntityInputs(_ForeignEntity foreignEntity):
			base(foreignEntity)
		{
		}
		
		public _ForeignEntityInputs()
		{
		}
	}

	public class ForeignEntityResult
	{
		[Newtonsoft.Json.JsonProperty("foreignEntity")]
		public _ForeignEntity ForeignEntity { get; set; }

		/// <summary>
		/// The "party" key fills the same ForeignEntity property.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("party")]
		public _ForeignEntity Party
		{
			get => this.ForeignEntity;
			set => this.ForeignEntity = value;
		}
	}

	public class ForeignEntityConnection:
		Connection<_ForeignEntity>
	{
	}

	public class ForeignEntityConnectionResult
	{
		[Newtonsoft.Json.JsonProperty("foreignEntityConnection")]
		public ForeignEntityConnection ForeignEntityConnection { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public ForeignEntityConnection Connection =>
			this.ForeignEntityConnection;
	}
}
