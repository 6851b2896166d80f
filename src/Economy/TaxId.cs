 /*
  * Defines the base tax id entity, its input form, and two Json.NET converters that choose the
  * right subtype while a GraphQL response is read. The field strings request the shared fields
  * plus inline fragments for CitizenTaxId and LPEntityTaxId. Each returned object therefore
  * carries __typename and the fields of its subtype. ReadJson loads the object, picks
  * _CitizenTaxId, _LPEntityTaxId or _TaxId from __typename, falls back to personType when
  * __typename is absent, and then populates that instance. The converters only read; writing
  * throws.
  */
 using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// TaxId
/// </summary>
public class _TaxId : GraphQLEntityBase, _ITaxId
{   
	/// <summary>
	/// The "... on" fragments let one query return both subtypes from a field typed as the base.
	/// __typename is the value the converters below switch on.
	/// </summary>
	public const string GraphQLFields = @"{__typename id taxIdId partitionId partition{id key} key taxId personType taxIdType taxIdFormat credentialsIds credentials{__typename id tempUniqueKey credentialType} ... on CitizenTaxId{usersIds users{__typename id key partyType} citizenId citizen{__typename id key partyType}} ... on LPEntityTaxId{lpEntityUsersIds lpEntityUsers{__typename id key partyType} lpEntityMemberId lpEntityMember{__typename id key partyType}}}";

	public const string GraphQLFieldsWithContext = @"{__typename id taxIdId partitionId partition{id key} key taxId personType taxIdType taxIdFormat credentialsIds credentials{__typename id tempUniqueKey credentialType} ... on CitizenTaxId{usersIds users{__typename id key partyType} citizenId citizen{__typename id key partyType}} ... on LPEntityTaxId{lpEntityUsersIds lpEntityUsers{__typename id key partyType} lpEntityMemberId lpEntityMember{__typename id key partyType}} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

    [JsonProperty("__typeName")]
    public string _TypeName { get; set; }
	public string PartitionId { get; set; }
	public _Partition Partition { get; set; }
	public string Key { get; set; }
	public string TaxId { get; set; }
	/// <summary>
	/// The converters fall back on this value in its JSON form when __typename is missing.
	/// </summary>
	public TaxIdPersonType PersonType { get; set; }
	public string TaxIdType { get; set; }
	public string TaxIdFormat { get; set; }
	/// <summary>
	/// CredentialsIdsDoc
	/// </summary>
	public List<string> CredentialsIds { get; set; }
	/// <summary>
	/// CredentialsDoc
	/// </summary>
	public List<_Credential> Credentials { get; set; }
	
	/// <summary>
	/// to _TaxIdInputs
	/// </summary>
    public _TaxIdInputs ToGraphQLInputs() => new _TaxIdInputs(this);
}

/// <summary>
/// TaxIdInputs
/// </summary>
public class _TaxIdInputs 
{   
    public string PartitionId { get; set; }
	public string Key { get; set; }
	public string TaxId { get; set; }
	public TaxIdPersonType PersonType { get; set; }
	public string TaxIdType { get; set; }
	public string TaxIdFormat { get; set; }
	/// <summary>
	/// CredentialsIdsDoc
	/// </summary>
	public List<string> CredentialsIds { get; set; }
	/// <summary>
	/// copy constructor for TaxIdInputs
	/// </summary>
    public _TaxIdInputs(_TaxId taxId)
    {
    PartitionId = taxId.PartitionId;
    Key = taxId.Key;
    TaxId = taxId.TaxId;
    PersonType = taxId.PersonType;
    TaxIdType = taxId.TaxIdType;
    TaxIdFormat = taxId.TaxIdFormat;
    // The list reference is shared with the entity, and Credentials objects are not carried into
    // the input.
    CredentialsIds = taxId.CredentialsIds;
    }

    public _TaxIdInputs()
    {
    }
}

public class TaxIdResult
{
    [JsonProperty("taxId")]
    public _TaxId TaxId { get; set; }
}
public class TaxIdConnection : Connection<_TaxId> 
{}

public class TaxIdConnectionResult
{
    [JsonProperty("taxIdConnection")]
    public TaxIdConnection TaxIdConnection { get; set; }

    [JsonIgnore]
    public TaxIdConnection Connection => TaxIdConnection;
}

public class ITaxIdSubClassConverter : JsonConverter<_ITaxId>
{
    /// <summary>
    /// With CanWrite false, Json.NET does not call WriteJson and serializes these values its usual
    /// way. WriteJson throws only if something calls it directly.
    /// </summary>
    public override bool CanWrite => false;
    
	public override void WriteJson(JsonWriter writer, _ITaxId value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_ITaxIdConverter is only to be used for reading graphQL responses.");
        }
        
        public override _ITaxId? ReadJson(JsonReader reader, Type objectType, _ITaxId? existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // A JSON null yields null and nothing else is read. Otherwise JObject.Load buffers the
            // whole object so its keys can be checked before a type is chosen. existingValue is
            // never used, and a new instance is always created.
            if (reader.TokenType == JsonToken.Null) return null;
            var jObject = JObject.Load(reader);

            // A missing key gives null through ?., which sends control to the personType branch.
            var typeName = jObject["__typename"]?.Value<string>();

            _ITaxId matchedObject;
            if (typeName != null)
            {
                // Example: {"__typename":"LPEntityTaxId",...} yields an _LPEntityTaxId. An
                // unlisted name such as "OtherTaxId" throws ArgumentException, which ends
                // deserialization of the response.
                matchedObject = typeName switch
                {
                    "CitizenTaxId" => new _CitizenTaxId(),
                    "LPEntityTaxId" => new _LPEntityTaxId(),
                    "TaxId" => new _TaxId(),
                    _ => throw new ArgumentException($"When deserializing a _TaxId, the __typename \"{typeName}\" is not valid."),
                };
            }
            else
            {
                // Without __typename, NATURAL_PERSON maps to _CitizenTaxId and LEGAL_PERSON to
                // _LPEntityTaxId, so this branch never yields a plain _TaxId. A missing personType
                // gives null, which falls to the default arm and throws.
                var val = jObject["personType"]?.Value<string>();
                matchedObject = val switch
                {
                    "NATURAL_PERSON" => new _CitizenTaxId(),
                    "LEGAL_PERSON" => new _LPEntityTaxId(),
                    _ => throw new ArgumentException($"When deserializing a _TaxId, the personType \"{val}\" is not valid and __typename was not specified."),
                };
            }

            // JObject.Load has already consumed the original reader, so a new reader over the
            // buffered object feeds Populate, which fills the chosen instance.
            serializer.Populate(jObject.CreateReader(), matchedObject);

            return matchedObject;
        }
}

/// <summary>
/// Same steps as ITaxIdSubClassConverter but typed to _TaxId instead of _ITaxId. The two switch
/// tables must change together.
/// </summary>
public class TaxIdSubClassConverter : JsonConverter<_TaxId>
{
    public override bool CanWrite => false;
    
	public override void WriteJson(JsonWriter writer, _TaxId value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_TaxIdConverter is only to be used for reading graphQL responses.");
        }
        
        public override _TaxId? ReadJson(JsonReader reader, Type objectType, _TaxId? existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var jObject = JObject.Load(reader);

            var typeName = jObject["__typename"]?.Value<string>();

            _TaxId matchedObject;
            if (typeName != null)
            {
                matchedObject = typeName switch
                {
                    "CitizenTaxId" => new _CitizenTaxId(),
                    "LPEntityTaxId" => new _LPEntityTaxId(),
                    "TaxId" => new _TaxId(),
                    _ => throw new ArgumentException($"When deserializing a _TaxId, the __typename \"{typeName}\" is not valid."),
                };
            }
            else
            {
                var val = jObject["personType"]?.Value<string>();
                matchedObject = val switch
                {
                    "NATURAL_PERSON" => new _CitizenTaxId(),
                    "LEGAL_PERSON" => new _LPEntityTaxId(),
                    _ => throw new ArgumentException($"When deserializing a _TaxId, the personType \"{val}\" is not valid and __typename was not specified."),
                };
            }

            // As above, the chosen subtype is filled from the buffered JSON, so subtype-only
            // fields such as citizenId land on the instance.
            serializer.Populate(jObject.CreateReader(), matchedObject);

            return matchedObject;
        }
}
