 using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// Beneficiary Event
/// </summary>
public class _BeneficiaryEvent : GraphQLClientBase
{   
    public DateTime OccuredAt { get; set; }
	public string EventType { get; set; }
	/// <summary>
	/// optional
	/// </summary>
	public string CitizenId { get; set; }
	public _Citizen Citizen { get; set; }
	/// <summary>
	/// optional
	/// </summary>
	public _LicenseProcess Process { get; set; }
	
	/// <summary>
	/// to _BeneficiaryEventInputs
	/// </summary>
    public _BeneficiaryEventInputs ToGraphQLInputs() => new _BeneficiaryEventInputs(this);

}

/// <summary>
/// BeneficiaryEventInputs
/// </summary>
public class _BeneficiaryEventInputs : GraphQLClientBase
{   
    public DateTime OccuredAt { get; set; }
	public string EventType { get; set; }
	/// <summary>
	/// optional
	/// </summary>
	public string CitizenId { get; set; }
	/// <summary>
	/// optional
	/// </summary>
	public _LicenseProcessInputs Process { get; set; }
	/// <summary>
	/// copy constructor for BeneficiaryEventInputs
	/// </summary>
    public _BeneficiaryEventInputs(_BeneficiaryEvent beneficiaryEvent)
    {
    // The nested Citizen is dropped; only CitizenId is sent with the input.
    OccuredAt = beneficiaryEvent.OccuredAt;
    EventType = beneficiaryEvent.EventType;
    CitizenId = beneficiaryEvent.CitizenId;
    // Process is optional. A null process stays null, and a present one is converted through its
    // own input type.
    Process = beneficiaryEvent.Process?.ToGraphQLInputs();
    }

    public _BeneficiaryEventInputs()
    {
    }
}

/// <summary>
/// Wrapper that matches the "beneficiaryEvent" key of a response payload.
/// </summary>
public class BeneficiaryEventResult
{
    [JsonProperty("beneficiaryEvent")]
    public _BeneficiaryEvent BeneficiaryEvent { get; set; }
}
