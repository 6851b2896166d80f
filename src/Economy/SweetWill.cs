 /*
  * Models a will record read over GraphQL, together with its input form. _SweetWill holds the
  * owning citizen, the beneficiaries, the attached documents, the death details and the events.
  * Its two constants are the selection sets to request, and the second adds a _context block.
  * ToGraphQLInputs builds _SweetWillInputs, which keeps ids and scalars and converts each nested
  * list item through that item's own ToGraphQLInputs. Result and connection classes wrap single
  * and paged responses.
  */
 using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// SweetWill
/// </summary>
public class _SweetWill : GraphQLEntityBase
{   
	/// <summary>
	/// Walks the nested types field for field: the beneficiaries with their identifier, documents
	/// and events, then the will's own documents and events. Referenced objects such as citizen,
	/// notarizedBy or deathVerifiedBy are fetched only as __typename, id, key and one kind field,
	/// not in full. Will events request asOf, while beneficiary events request occuredAt.
	/// </summary>
	public const string GraphQLFields = @"{id sweetWillId partitionId partition{id key} key citizenId citizen{__typename id key partyType} beneficiaries{status createdOn creatorId creator{__typename id key partyType} precedenceOrder type updatedOn updatedById updatedBy{__typename id key partyType} legalName isCitizen beneficiaryIdentifier{sweetId citizenId citizen{__typename id key partyType} relationship nameId name{__typename id key claimType} emailId email{__typename id key claimType} phoneId phone{__typename id key claimType}} citizenId citizen{__typename id key partyType} amount percentage notarizedById notarizedBy{__typename id key providerType} notarizedAt acceptedById acceptedBy{__typename id key partyType} acceptedAt documents{loadedOn purpose documentKey citizenId citizen{__typename id key partyType}} squares events{occuredAt eventType citizenId citizen{__typename id key partyType} process{name device version}}} documents{loadedOn purpose documentKey citizenId citizen{__typename id key partyType}} fullyExecuted diedOn deathVerifiedById deathVerifiedBy{__typename id key providerType} events{asOf eventType citizenId citizen{__typename id key partyType} process{name device version}}}";

	/// <summary>
	/// Identical to GraphQLFields apart from the trailing _context selection (effective, event,
	/// hash, ordinal, transId, ts and the rest). A change to one string needs the same change in
	/// the other.
	/// </summary>
	public const string GraphQLFieldsWithContext = @"{id sweetWillId partitionId partition{id key} key citizenId citizen{__typename id key partyType} beneficiaries{status createdOn creatorId creator{__typename id key partyType} precedenceOrder type updatedOn updatedById updatedBy{__typename id key partyType} legalName isCitizen beneficiaryIdentifier{sweetId citizenId citizen{__typename id key partyType} relationship nameId name{__typename id key claimType} emailId email{__typename id key claimType} phoneId phone{__typename id key claimType}} citizenId citizen{__typename id key partyType} amount percentage notarizedById notarizedBy{__typename id key providerType} notarizedAt acceptedById acceptedBy{__typename id key partyType} acceptedAt documents{loadedOn purpose documentKey citizenId citizen{__typename id key partyType}} squares events{occuredAt eventType citizenId citizen{__typename id key partyType} process{name device version}}} documents{loadedOn purpose documentKey citizenId citizen{__typename id key partyType}} fullyExecuted diedOn deathVerifiedById deathVerifiedBy{__typename id key providerType} events{asOf eventType citizenId citizen{__typename id key partyType} process{name device version}} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

    public string PartitionId { get; set; }
	public _Partition Partition { get; set; }
	public string Key { get; set; }
	public string CitizenId { get; set; }
	public _Citizen Citizen { get; set; }
	public List<_Beneficiary> Beneficiaries { get; set; }
	public List<_WillDoc> Documents { get; set; }
	/// <summary>
	/// Nullable, so null means the value was not set or not returned; DiedOn works the same way.
	/// </summary>
	public DateTime? FullyExecuted { get; set; }
	public DateTime? DiedOn { get; set; }
	public string DeathVerifiedById { get; set; }
	public _Administrator DeathVerifiedBy { get; set; }
	public List<_WillEvent> Events { get; set; }
	
	/// <summary>
	/// to _SweetWillInputs
	/// </summary>
    public _SweetWillInputs ToGraphQLInputs() => new _SweetWillInputs(this);
}

/// <summary>
/// SweetWillInputs
/// </summary>
public class _SweetWillInputs 
{   
    public string PartitionId { get; set; }
	public string Key { get; set; }
	public string CitizenId { get; set; }
	public List<_BeneficiaryInputs> Beneficiaries { get; set; }
	public List<_WillDocInputs> Documents { get; set; }
	public DateTime? FullyExecuted { get; set; }
	public DateTime? DiedOn { get; set; }
	public string DeathVerifiedById { get; set; }
	public List<_WillEventInputs> Events { get; set; }
	/// <summary>
	/// copy constructor for SweetWillInputs
	/// </summary>
    public _SweetWillInputs(_SweetWill sweetWill)
    {
    // Ids and scalars copy straight across. Loaded objects such as Partition, Citizen and
    // DeathVerifiedBy have no slot in the input and are dropped.
    PartitionId = sweetWill.PartitionId;
    Key = sweetWill.Key;
    CitizenId = sweetWill.CitizenId;
    // The ?. keeps a null list null rather than making it empty, and an empty list maps to an
    // empty list. Each beneficiary converts its own identifier, documents and events in turn. A
    // null item inside the list throws NullReferenceException on its ToGraphQLInputs call.
    Beneficiaries = sweetWill.Beneficiaries?.Select(x => x.ToGraphQLInputs()).ToList();
    Documents = sweetWill.Documents?.Select(x => x.ToGraphQLInputs()).ToList();
    FullyExecuted = sweetWill.FullyExecuted;
    DiedOn = sweetWill.DiedOn;
    DeathVerifiedById = sweetWill.DeathVerifiedById;
    Events = sweetWill.Events?.Select(x => x.ToGraphQLInputs()).ToList();
    }

    /// <summary>
    /// Leaves every list and id null so that an input can be built by hand.
    /// </summary>
    public _SweetWillInputs()
    {
    }
}

public class SweetWillResult
{
    [JsonProperty("sweetWill")]
    public _SweetWill SweetWill { get; set; }
}
public class SweetWillConnection : Connection<_SweetWill> 
{}

public class SweetWillConnectionResult
{
    [JsonProperty("sweetWillConnection")]
    public SweetWillConnection SweetWillConnection { get; set; }

    /// <summary>
    /// Ignored by the serializer; it gives the shared Connection name over SweetWillConnection.
    /// </summary>
    [JsonIgnore]
    public SweetWillConnection Connection => SweetWillConnection;
}
