 /*
  * Models a tax id owned by a natural person. _CitizenTaxId extends _TaxId with user and citizen
  * links. Its input class first runs the base _TaxIdInputs constructor for the shared fields and
  * then adds the user ids and the citizen id. The result class accepts the entity under either of
  * two JSON keys, and the connection result adds a shorter alias.
  */
 using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// CitizenTaxId
/// </summary>
public class _CitizenTaxId : _TaxId, _ITaxId
{   
    public List<string> UsersIds { get; set; }
	public List<_User> Users { get; set; }
	/// <summary>
	/// Id of citizen
	/// </summary>
	public string CitizenId { get; set; }
	/// <summary>
	/// Citizen
	/// </summary>
	public _Citizen Citizen { get; set; }
	
	
	/// <summary>
	/// Fixed discriminator for this subtype; the legal-person subtype returns "legalperson".
	/// </summary>
	public override string _GetTypeDiscriminator() => "naturalperson";
	
	/// <summary>
	/// to _CitizenTaxIdInputs
	/// </summary>
    public _CitizenTaxIdInputs ToGraphQLInputs() => new _CitizenTaxIdInputs(this);

}

/// <summary>
/// CitizenTaxIdInputs
/// </summary>
public class _CitizenTaxIdInputs : _TaxIdInputs
{   
	public List<string> UsersIds { get; set; }
	/// <summary>
	/// Id of citizen
	/// </summary>
	public string CitizenId { get; set; }
	/// <summary>
	/// copy constructor for CitizenTaxIdInputs
	/// </summary>
    public _CitizenTaxIdInputs(_CitizenTaxId citizenTaxId) : base(citizenTaxId)
    {
    // The list reference is assigned, not copied, so later edits to the entity's UsersIds list
    // also show in this input.
    UsersIds = citizenTaxId.UsersIds;
    CitizenId = citizenTaxId.CitizenId;
    }

    public _CitizenTaxIdInputs()
    {
    }
}

public class CitizenTaxIdResult
{
    [JsonProperty("citizenTaxId")]
    public _CitizenTaxId CitizenTaxId { get; set; }

    [JsonProperty("taxId")]
    public _CitizenTaxId TaxId { get => CitizenTaxId; set => CitizenTaxId = value; }
}

public class CitizenTaxIdConnection : Connection<_CitizenTaxId> 
{}

public class CitizenTaxIdConnectionResult
{
    [JsonProperty("citizenTaxIdConnection")]
    public CitizenTaxIdConnection CitizenTaxIdConnection { get; set; }

    /// <summary>
    /// Ignored by the serializer; it gives code a common Connection name across connection results.
    /// </summary>
    [JsonIgnore]
    public CitizenTaxIdConnection Connection => CitizenTaxIdConnection;
}
