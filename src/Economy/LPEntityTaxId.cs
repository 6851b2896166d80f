 /*
  * Models a tax id owned by a legal person. _LPEntityTaxId extends _TaxId with links to entity
  * users and to one entity member, and reports "legalperson" as its discriminator. The input class
  * takes the shared fields from the base _TaxIdInputs constructor and then adds the two id fields.
  * The result classes mirror the citizen variant: one property is reachable through two JSON keys,
  * and the connection result has an alias.
  */
 using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// LPEntityTaxId
/// </summary>
public class _LPEntityTaxId : _TaxId, _ITaxId
{   
    public List<string> LPEntityUsersIds { get; set; }
	public List<_LPEntityUser> LPEntityUsers { get; set; }
	/// <summary>
	/// Id of LP entity
	/// </summary>
	public string LPEntityMemberId { get; set; }
	/// <summary>
	/// LP entity
	/// </summary>
	public _LPEntityMember LPEntityMember { get; set; }
	
	
	/// <summary>
	/// Paired with "naturalperson" on the citizen subtype, so every _TaxId subtype here reports its
	/// own value.
	/// </summary>
	public override string _GetTypeDiscriminator() => "legalperson";
	
	/// <summary>
	/// to _LPEntityTaxIdInputs
	/// </summary>
    public _LPEntityTaxIdInputs ToGraphQLInputs() => new _LPEntityTaxIdInputs(this);

}

/// <summary>
/// LPEntityTaxIdInputs
/// </summary>
public class _LPEntityTaxIdInputs : _TaxIdInputs
{   
	public List<string> LPEntityUsersIds { get; set; }
	/// <summary>
	/// Id of LP entity
	/// </summary>
	public string LPEntityMemberId { get; set; }
	/// <summary>
	/// copy constructor for LPEntityTaxIdInputs
	/// </summary>
    public _LPEntityTaxIdInputs(_LPEntityTaxId lpEntityTaxId) : base(lpEntityTaxId)
    {
    // LPEntityUsersIds is shared by reference with the source entity. The loaded LPEntityUsers and
    // LPEntityMember objects have no slot in the input and are left behind.
    LPEntityUsersIds = lpEntityTaxId.LPEntityUsersIds;
    LPEntityMemberId = lpEntityTaxId.LPEntityMemberId;
    }

    public _LPEntityTaxIdInputs()
    {
    }
}

public class LPEntityTaxIdResult
{
    [JsonProperty("lpEntityTaxId")]
    public _LPEntityTaxId LPEntityTaxId { get; set; }

    [JsonProperty("taxId")]
    public _LPEntityTaxId TaxId { get => LPEntityTaxId; set => LPEntityTaxId = value; }
}

public class LPEntityTaxIdConnection : Connection<_LPEntityTaxId> 
{}

public class LPEntityTaxIdConnectionResult
{
    [JsonProperty("lpEntityTaxIdConnection")]
    public LPEntityTaxIdConnection LPEntityTaxIdConnection { get; set; }

    /// <summary>
    /// Not serialized; it exposes the connection under the same name the other connection results
    /// use.
    /// </summary>
    [JsonIgnore]
    public LPEntityTaxIdConnection Connection => LPEntityTaxIdConnection;
}
