 using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// Beneficiary
/// </summary>
public class _Beneficiary : GraphQLClientBase
{   
    public string Status { get; set; }
	public DateTime CreatedOn { get; set; }
	public string CreatorId { get; set; }
	/// <summary>
	/// who signed off on the creation of this beneficiary
	/// </summary>
	public _Citizen Creator { get; set; }
	/// <summary>
	/// custom order in which to administer gifts
	/// </summary>
	public decimal? PrecedenceOrder { get; set; }
	/// <summary>
	/// citizen, organization or charity
	/// </summary>
	public BeneficiaryRecordType Type { get; set; }
	public DateTime UpdatedOn { get; set; }
	public string UpdatedById { get; set; }
	/// <summary>
	/// citizen that edited last
	/// </summary>
	public _Citizen UpdatedBy { get; set; }
	public string LegalName { get; set; }
	public bool? IsCitizen { get; set; }
	public _BeneficiaryIdentifier BeneficiaryIdentifier { get; set; }
	/// <summary>
	/// optional
	/// </summary>
	public string CitizenId { get; set; }
	public _Citizen Citizen { get; set; }
	/// <summary>
	/// optionally allocate a fixed amount
	/// </summary>
	public decimal? Amount { get; set; }
	/// <summary>
	/// optionally allocate a percentage (10 = 10%)
	/// </summary>
	public decimal? Percentage { get; set; }
	public string NotarizedById { get; set; }
	/// <summary>
	/// the notary that notarized this Beneficiary's creation
	/// </summary>
	public _Notary NotarizedBy { get; set; }
	public DateTime? NotarizedAt { get; set; }
	public string AcceptedById { get; set; }
	/// <summary>
	/// the citizen that accepted this Beneficiary
	/// </summary>
	public _Citizen AcceptedBy { get; set; }
	/// <summary>
	/// Unlike NotarizedAt this is not nullable, so an unset acceptance arrives as DateTime.MinValue
	/// rather than null.
	/// </summary>
	public DateTime AcceptedAt { get; set; }
	public List<_WillDoc> Documents { get; set; }
	/// <summary>
	/// total number of square names
	/// </summary>
	public decimal Squares { get; set; }
	public List<_BeneficiaryEvent> Events { get; set; }
	
	/// <summary>
	/// to _BeneficiaryInputs
	/// </summary>
    public _BeneficiaryInputs ToGraphQLInputs() => new _BeneficiaryInputs(this);

}

/// <summary>
/// BeneficiaryInputs
/// </summary>
public class _BeneficiaryInputs : GraphQLClientBase
{   
    public string Status { get; set; }
	public DateTime CreatedOn { get; set; }
	public string CreatorId { get; set; }
	/// <summary>
	/// custom order in which to administer gifts
	/// </summary>
	public decimal? PrecedenceOrder { get; set; }
	/// <summary>
	/// citizen, organization or charity
	/// </summary>
	public BeneficiaryRecordType Type { get; set; }
	public DateTime UpdatedOn { get; set; }
	public string UpdatedById { get; set; }
	public string LegalName { get; set; }
	public bool? IsCitizen { get; set; }
	public _BeneficiaryIdentifierInputs BeneficiaryIdentifier { get; set; }
	/// <summary>
	/// optional
	/// </summary>
	public string CitizenId { get; set; }
	/// <summary>
	/// optionally allocate a fixed amount
	/// </summary>
	public decimal? Amount { get; set; }
	/// <summary>
	/// optionally allocate a percentage (10 = 10%)
	/// </summary>
	public decimal? Percentage { get; set; }
	public string NotarizedById { get; set; }
	public DateTime? NotarizedAt { get; set; }
	public string AcceptedById { get; set; }
	public DateTime AcceptedAt { get; set; }
	public List<_WillDocInputs> Documents { get; set; }
	public List<_BeneficiaryEventInputs> Events { get; set; }
	/// <summary>
	/// copy constructor for BeneficiaryInputs
	/// </summary>
    public _BeneficiaryInputs(_Beneficiary beneficiary)
    {
    // Copying is field by field. Resolved objects such as Creator, UpdatedBy, Citizen, NotarizedBy
    // and AcceptedBy are left out, and only their id fields travel. Squares has no counterpart in
    // the input type either.
    Status = beneficiary.Status;
    CreatedOn = beneficiary.CreatedOn;
    CreatorId = beneficiary.CreatorId;
    PrecedenceOrder = beneficiary.PrecedenceOrder;
    Type = beneficiary.Type;
    UpdatedOn = beneficiary.UpdatedOn;
    UpdatedById = beneficiary.UpdatedById;
    LegalName = beneficiary.LegalName;
    IsCitizen = beneficiary.IsCitizen;
    // A null identifier stays null instead of throwing. Otherwise it is converted to its own input
    // type, which keeps only its id and relationship strings.
    BeneficiaryIdentifier = beneficiary.BeneficiaryIdentifier?.ToGraphQLInputs();
    CitizenId = beneficiary.CitizenId;
    Amount = beneficiary.Amount;
    Percentage = beneficiary.Percentage;
    NotarizedById = beneficiary.NotarizedById;
    NotarizedAt = beneficiary.NotarizedAt;
    AcceptedById = beneficiary.AcceptedById;
    AcceptedAt = beneficiary.AcceptedAt;
    // A null list stays null, so a list that was never loaded is not sent as an empty one. Each
    // document is converted in its original order.
    Documents = beneficiary.Documents?.Select(x => x.ToGraphQLInputs()).ToList();
    // Events are converted the same way, each through its own ToGraphQLInputs, with null kept as
    // null.
    Events = beneficiary.Events?.Select(x => x.ToGraphQLInputs()).ToList();
    }

    public _BeneficiaryInputs()
    {
    }
}

/// <summary>
/// Wrapper that matches the "beneficiary" key of a response payload.
/// </summary>
public class BeneficiaryResult
{
    [JsonProperty("beneficiary")]
    public _Beneficiary Beneficiary { get; set; }
}
