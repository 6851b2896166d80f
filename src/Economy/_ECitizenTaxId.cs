/*
 * Models the tax id of a natural person, tagged "naturalperson". It links to an e-citizen and to
 * foreigners both as ids and as loaded objects. Converting to inputs keeps only the ids, and the
 * result types unwrap single and paged responses.
 */
using CALDATO.Core.Standard;
using System.Collections.Generic;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
	public class _ECitizenTaxId:
		_TaxId,
		_ITaxId
	{
		public override string _GetTypeDiscriminator() => "naturalperson";

		public List<string> ForeignersIds { get; set; }
		public _Foreigner Foreigners{ get; set; }

		public string ECitizenId { get; set; }
		public _ECitizen ECitizen { get; set; }

		public _ECitizenTaxIdInputs ToGraphQLInputs() => new(this);
	}

	public class _ECitizenTaxIdInputs:
		_TaxIdInputs
	{
		public List<string> ForeignersIds { get; set; }
		public string ECitizenId { get; set; }

		public _ECitizenTaxIdInputs(_ECitizenTaxId eCitizenTaxId):
			base(eCitizenTaxId)
		{
			// Assigns the list reference, so the inputs and the source share one list and a change
			// through either shows in both.
			this.ForeignersIds = eCitizenTaxId.ForeignersIds;
			this.ECitizenId = eCitizenTaxId.ECitizenId;
		}
		
		public _ECitizenTaxIdInputs()
		{
		}
	}

	public class ECitizenTaxIdResult
	{
		[Newtonsoft.Json.JsonProperty("eCitizenTaxId")]
		public _ECitizenTaxId ECitizenTaxId { get; set; }

		/// <summary>
		/// Same backing property as ECitizenTaxId, read from the "taxId" key instead.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("taxId")]
		public _ECitizenTaxId TaxId
		{
			get => ECitizenTaxId;
			set => ECitizenTaxId = value;
		}
	}

	public class ECitizenTaxIdConnection:
		Connection<_ECitizenTaxId>
	{
	}

	public class ECitizenTaxIdConnectionResult
	{
		[Newtonsoft.Json.JsonProperty("eCitizenTaxIdConnection")]
		public ECitizenTaxIdConnection ECitizenTaxIdConnection { get; set; }

		[Newtonsoft.Json.JsonIgnore]
		public ECitizenTaxIdConnection Connection => this.ECitizenTaxIdConnection;
	}
}
