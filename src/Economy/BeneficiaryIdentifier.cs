 /*
  * Holds the details that identify a will beneficiary as read from GraphQL, and turns them into an
  * input object to send back. _BeneficiaryIdentifier keeps each reference twice, as an id string
  * and as a loaded object. ToGraphQLInputs passes the instance to the _BeneficiaryIdentifierInputs
  * copy constructor, which keeps only the id strings and the relationship text.
  * BeneficiaryIdentifierResult wraps a response whose payload sits under the
  * "beneficiaryIdentifier" key.
  */
 using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// BeneficiaryIdentifier
/// </summary>
public class _BeneficiaryIdentifier : GraphQLClientBase
{   
    public string SweetId { get; set; }
	public string CitizenId { get; set; }
	public _Citizen Citizen { get; set; }
	public string Relationship { get; set; }
	public string NameId { get; set; }
	public _LegalNameClaim Name { get; set; }
	public string EmailId { get; set; }
	public _EmailClaim Email { get; set; }
	public string PhoneId { get; set; }
	public _PhoneClaim Phone { get; set; }
	
	/// <summary>
	/// to _BeneficiaryIdentifierInputs
	/// </summary>
    public _BeneficiaryIdentifierInputs ToGraphQLInputs() => new _BeneficiaryIdentifierInputs(this);

}

/// <summary>
/// BeneficiaryIdentifierInputs
/// </summary>
public class _BeneficiaryIdentifierInputs : GraphQLClientBase
{   
    public string SweetId { get; set; }
	public string CitizenId { get; set; }
	public string Relationship { get; set; }
	public string NameId { get; set; }
	public string EmailId { get; set; }
	public string PhoneId { get; set; }
	/// <summary>
	/// copy constructor for BeneficiaryIdentifierInputs
	/// </summary>
    public _BeneficiaryIdentifierInputs(_BeneficiaryIdentifier beneficiaryIdentifier)
    {
    // Only strings are copied. The loaded Citizen, Name, Email and Phone objects are dropped, so
    // an edit made to one of those objects and not to its id does not reach the input. A null
    // argument throws NullReferenceException here.
    SweetId = beneficiaryIdentifier.SweetId;
    CitizenId = beneficiaryIdentifier.CitizenId;
    Relationship = beneficiaryIdentifier.Relationship;
    NameId = beneficiaryIdentifier.NameId;
    EmailId = beneficiaryIdentifier.EmailId;
    PhoneId = beneficiaryIdentifier.PhoneId;
    }

    /// <summary>
    /// Leaves every property null so that an input can be built field by field.
    /// </summary>
    public _BeneficiaryIdentifierInputs()
    {
    }
}

public class BeneficiaryIdentifierResult
{
    [JsonProperty("beneficiaryIdentifier")]
    public _BeneficiaryIdentifier BeneficiaryIdentifier { get; set; }
}
