/*
 * Models credentials returned by a GraphQL API and turns JSON responses into the right credential
 * subclass. The query strings on _Credential ask for __typename, the shared fields and one inline
 * fragment per subtype. A response is then read through one of the two converters. Each converter
 * buffers the object, picks a concrete class from __typename or, failing that, from
 * credentialType, and fills it with the caller's serializer. The Result and Connection wrappers
 * match the top-level response keys, and ToGraphQLInputs copies a credential's scalar and id
 * fields into _CredentialInputs.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    /// <summary>
    /// Wrapper for a single street address credential response; both JSON keys below write the same
    /// backing property, so a response may name the field either way.
    /// </summary>
    public class StreetAddressCredentialResult
    {
        [JsonProperty("streetAddressCredential")]
        public _StreetAddressCredential StreetAddressCredential { get; set; }

        /// <summary>
        /// Alias for the key "credential": reading it sets StreetAddressCredential, and if a
        /// response carries both keys the one read last wins.
        /// </summary>
        [JsonProperty("credential")]
        public _StreetAddressCredential Credential
        {
            get => StreetAddressCredential;
            set => StreetAddressCredential = value;
        }
    }

    /// <summary>
    /// Gives the generic connection a concrete name; it adds no members of its own to
    /// Connection&lt;T&gt;.
    /// </summary>
    public class StreetAddressCredentialConnection : Connection<_StreetAddressCredential>
    {
    }


    public class StreetAddressCredentialConnectionResult
    {
        [JsonProperty("streetAddressCredentialConnection")]
        public StreetAddressCredentialConnection StreetAddressCredentialConnection { get; set; }

        /// <summary>
        /// JsonIgnore keeps this shorthand out of serialization, so it neither writes a second key
        /// nor competes with the real property when reading.
        /// </summary>
        [JsonIgnore]
        public StreetAddressCredentialConnection Connection
        {
            get => StreetAddressCredentialConnection;
        }
    }

    public class _Credential : GraphQLEntityBase, _ICredential
    {
        /// <summary>
        /// __typename is requested so the converters below can choose a subclass. Each "... on"
        /// fragment adds that subtype's own fields; for example, a PhoneCredential row also brings
        /// country and phoneNumber.
        /// </summary>
        public const string GraphQLFields = @"{__typename id credentialId partitionId partition{id key} tempUniqueKey claimId " +
                "claim{__typename id key claimType} credentialType confidenceLevel valid claimProofsIds claimProofs{id } " +
                "administratorsIds administrators{__typename id key providerType} administratorEvents{asOf administratorId " +
                "administrator{__typename id key providerType} event staffMemberId staffMember{id key partyType}} deleted " +
                "... on EmailCredential{emailAddress} ... on LegalNameCredential{legalName} ... on TaxIDCredential{taxId taxType} " +
                "... on PhoneCredential{country phoneNumber} ... on StreetAddressCredential{name street1 street2 city stateProv " +
                "postalCode country}}";

        /// <summary>
        /// Same selection as GraphQLFields with GraphQLContext appended before the closing brace; a
        /// field added to one string has to be added to the other by hand.
        /// </summary>
        public const string GraphQLFieldsWithContext = @"{__typename id credentialId partitionId partition{id key} tempUniqueKey claimId " +
                "claim{__typename id key claimType} credentialType confidenceLevel valid claimProofsIds claimProofs{id } " +
                "administratorsIds administrators{__typename id key providerType} administratorEvents{asOf administratorId " +
                "administrator{__typename id key providerType} event staffMemberId staffMember{id key partyType}} deleted " +
                "... on EmailCredential{emailAddress} ... on LegalNameCredential{legalName} ... on TaxIDCredential{taxId taxType} " +
                "... on PhoneCredential{country phoneNumber} ... on StreetAddressCredential{name street1 street2 city stateProv " +
                "postalCode country} " + GraphQLContext + "}";

        /// <summary>
        /// The attribute says "__typeName" while the query asks for "__typename"; Json.NET falls
        /// back to a case-insensitive name match when reading, so the response value still lands
        /// here.
        /// </summary>
        [JsonProperty("__typeName")]
        public string _TypeName { get; set; }

        public string PartitionId { get; set; }
        public _Partition Partition { get; set; }

        public string TempUniqueKey { get; set; }

        public string ClaimId { get; set; }
        public _Claim Claim { get; set; }

        public CredentialType CredentialType { get; set; }
        /// <summary>
        /// Nullable, so a credential without a confidence level stays null rather than reading as
        /// 0.
        /// </summary>
        public decimal? ConfidenceLevel { get; set; }
        public ClaimValid Valid { get; set; }

        /// <summary>
        /// The id lists and the nested objects beside them come from separate query fields
        /// (claimProofsIds and claimProofs{id}); of these, only ClaimProofsIds is carried into
        /// _CredentialInputs.
        /// </summary>
        public List<string> ClaimProofsIds { get; set; }
        public List<_ClaimProof> ClaimProofs { get; set; }

        public List<string> AdministratorsIds { get; set; }
        public List<_Administrator> Administrators { get; set; }

        public List<_AdministratorEvent> AdministratorEvents { get; set; }

        public Boolean Deleted { get; set; }

        public _CredentialInputs ToGraphQLInputs()
        {
            return new _CredentialInputs(this);
        }
    }

    /// <summary>
    /// Flat payload holding only scalar and id fields; nested objects such as Partition, Claim,
    /// Administrators and AdministratorEvents have no counterpart here, and neither does
    /// AdministratorsIds.
    /// </summary>
    public class _CredentialInputs
    {
        public string PartitionId { get; set; }
        public string TempUniqueKey { get; set; }
        public string ClaimId { get; set; }
        public CredentialType CredentialType { get; set; }
        public decimal? ConfidenceLevel { get; set; }
        public ClaimValid Valid { get; set; }
        public List<string> ClaimProofsIds { get; set; }
        public Boolean Deleted { get; set; }

        /// <summary>
        /// Copies field by field. ClaimProofsIds is a reference copy, so the payload and the source
        /// credential share one list and a change to either shows in both. Subclass fields such as
        /// an email address or a street are not copied.
        /// </summary>
        public _CredentialInputs(_Credential credential)
        {
            PartitionId = credential.PartitionId;
            TempUniqueKey = credential.TempUniqueKey;
            ClaimId = credential.ClaimId;
            CredentialType = credential.CredentialType;
            ConfidenceLevel = credential.ConfidenceLevel;
            Valid = credential.Valid;
            ClaimProofsIds = credential.ClaimProofsIds;
            Deleted = credential.Deleted;
        }

        public _CredentialInputs()
        {
        }
    }

    public class CredentialResult
    {
        [JsonProperty("credential")]
        public _Credential Credential { get; set; }
    }

    public class CredentialConnection : Connection<_Credential>
    {
    }


    public class CredentialConnectionResult
    {
        [JsonProperty("credentialConnection")]
        public CredentialConnection CredentialConnection { get; set; }

        [JsonIgnore]
        public CredentialConnection Connection
        {
            get => CredentialConnection;
        }
    }

    /// <summary>
    /// Reads a JSON object into the concrete class behind the _ICredential interface, since
    /// Json.NET cannot create an interface instance on its own.
    /// </summary>
    public class ICredentialSubClassConverter : JsonConverter<_ICredential>
    {
        public override bool CanWrite
        {
            get
            {
                return false; // Disable the WriteJson method, so that this converter can only be used when reading graphQL responses.
            }
        }

        /// <summary>
        /// Only reached if called directly; with CanWrite false, Json.NET does not route writes
        /// through this converter.
        /// </summary>
        public override void WriteJson(JsonWriter writer, _ICredential value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_ICredentialConverter is only to be used for reading graphQL responses.");
        }

        public override _ICredential ReadJson(
            JsonReader reader,
            Type objectType,
            _ICredential existingValue,
            bool hasExistingValue,
            JsonSerializer serializer
        )
        {
            // A JSON null yields null, so nullable credential fields stay empty instead of raising
            // the type error below.
            if (reader.TokenType == JsonToken.Null) return null;
            // Loads the whole object into memory so its discriminator fields can be inspected
            // before a type is chosen.
            JObject jsonData = JObject.Load(reader);
            _ICredential? instance;

            // __typename takes precedence; a missing or null __typename falls through to
            // credentialType. Example: {"__typename":"TaxIDCredential","credentialType":"EMAIL"}
            // becomes a _TaxIDCredential.
            if (jsonData["__typename"]?.Value<string>() is string typename)
            {
                // Only this branch can produce the base _Credential, through the "Credential" type
                // name; any other unlisted name throws.
                instance = typename switch
                {
                    "EmailCredential" => new _EmailCredential(),
                    "LegalNameCredential" => new _LegalNameCredential(),
                    "TaxIDCredential" => new _TaxIDCredential(),
                    "PhoneCredential" => new _PhoneCredential(),
                    "StreetAddressCredential" => new _StreetAddressCredential(),
                    "Credential" => new _Credential(),


                    _ => throw new ArgumentException(
                        $"When deserializing a _Credential, the __typename \"{typename}\" is not valid."
                    )
                };
            }
            else
            {
                // Fallback on the enum text of credentialType, which has no case for a plain
                // _Credential. A missing field gives null, which the error message shows as empty
                // quotes.
                var credentialType = jsonData["credentialType"]?.Value<string>();
                instance = credentialType switch
                {
                    "EMAIL" => new _EmailCredential(),
                    "LEGAL_NAME" => new _LegalNameCredential(),
                    "TAX_ID" => new _TaxIDCredential(),
                    "PHONE_NUMBER" => new _PhoneCredential(),
                    "STREET_ADDRESS" => new _StreetAddressCredential(),

                    _ => throw new ArgumentException(
                        $"When deserializing a _Credential, the credentialType \"{credentialType}\" is not valid and __typename was not specified."
                    )
                };
            }

            // Fills the chosen instance from a fresh reader over the buffered object, using the
            // caller's serializer so its settings and other converters apply to nested members
            // such as Claim.
            serializer.Populate(jsonData.CreateReader(), instance); // Populate entity from the JSON

            return instance;
        }
    }

    /// <summary>
    /// Same type choice as ICredentialSubClassConverter but typed for _Credential properties. Every
    /// class it returns must be assignable to _Credential, and the two mappings must be kept in
    /// step.
    /// </summary>
    public class CredentialSubClassConverter : JsonConverter<_Credential>
    {
        public override bool CanWrite
        {
            get
            {
                return false; // Disable the WriteJson method, so that this converter can only be used when reading graphQL responses.
            }
        }

        public override void WriteJson(JsonWriter writer, _Credential value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_CredentialConverter is only to be used for reading graphQL responses.");
        }

        public override _Credential ReadJson(
            JsonReader reader,
            Type objectType,
            _Credential existingValue,
            bool hasExistingValue,
            JsonSerializer serializer
        )
        {
            if (reader.TokenType == JsonToken.Null) return null;
            JObject jsonData = JObject.Load(reader);
            _Credential instance;

            if (jsonData["__typename"]?.Value<string>() is string typename)
            {
                instance = typename switch
                {
                    "EmailCredential" => new _EmailCredential(),
                    "LegalNameCredential" => new _LegalNameCredential(),
                    "TaxIDCredential" => new _TaxIDCredential(),
                    "PhoneCredential" => new _PhoneCredential(),
                    "StreetAddressCredential" => new _StreetAddressCredential(),
                    "Credential" => new _Credential(),


                    _ => throw new ArgumentException(
                        $"When deserializing a _Credential, the __typename \"{typename}\" is not valid."
                    )
                };
            }
            else
            {
                var credentialType = jsonData["credentialType"]?.Value<string>();
                instance = credentialType switch
                {
                    "EMAIL" => new _EmailCredential(),
                    "LEGAL_NAME" => new _LegalNameCredential(),
                    "TAX_ID" => new _TaxIDCredential(),
                    "PHONE_NUMBER" => new _PhoneCredential(),
                    "STREET_ADDRESS" => new _StreetAddressCredential(),

                    _ => throw new ArgumentException(
                        $"When deserializing a _Credential, the credentialType \"{credentialType}\" is not valid and __typename was not specified."
                    )
                };
            }

            serializer.Populate(jsonData.CreateReader(), instance); // Populate entity from the JSON

            return instance;
        }
    }
}
