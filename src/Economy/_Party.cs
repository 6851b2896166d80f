/*
 * Models parties fetched over GraphQL and turns party and participant JSON into concrete classes.
 * _Party's query strings request partyType on the party and on each nested party reference. The
 * two converters read that value from a buffered JSON object to choose a class, then populate it
 * with the caller's serializer. ToGraphQLInputs hands the party to _PartyInputs.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _Party : GraphQLEntityBase, _IParty
    {
        /// <summary>
        /// Each "... on" fragment adds a subtype's fields; for example, a User row brings kycLevel
        /// and its citizen. Nested references such as participant, owner and citizen also ask for
        /// partyType because the converters below choose a class from it.
        /// </summary>
        public const string GraphQLFields = @"{__typename id partyId partitionId partition{id key} partyType key transactionPurposeDefaults{purpose defaults{" +
                "fromDefault fromMin toDefault toMin}} accountingEntityId participantId participant{id key partyType} tags " +
                "... on Citizen{participantType} ... on LPEntityMember{ownerId owner{__typename id key partyType} participantType} " +
                "... on User{kycLevel citizenId citizen{__typename id key partyType}} ... on LPEntityUser{lpEntityMemberId " +
                "lpEntityMember{__typename id key partyType}}}";

        /// <summary>
        /// Same selection with GraphQLContext appended before the closing brace; keep the two
        /// strings in step.
        /// </summary>
        public const string GraphQLFieldsWithContext = @"{__typename id partyId partitionId partition{id key} partyType key transactionPurposeDefaults{purpose defaults{" +
                "fromDefault fromMin toDefault toMin}} accountingEntityId participantId participant{id key partyType} tags " +
                "... on Citizen{participantType} ... on LPEntityMember{ownerId owner{__typename id key partyType} participantType} " +
                "... on User{kycLevel citizenId citizen{__typename id key partyType}} ... on LPEntityUser{lpEntityMemberId " +
                "lpEntityMember{__typename id key partyType}} " + GraphQLContext + "}";

        /// <summary>
        /// JsonIgnore keeps this out of reading and writing, so it is never filled from a response.
        /// It starts as an empty list so callers can add to it without a null check.
        /// </summary>
        [JsonIgnore]
        public List<_PartyAuth> Authorizations { get; set; } = new List<_PartyAuth>();

        /// <summary>
        /// Not read from JSON; only AccountingEntityId comes from the response.
        /// </summary>
        [JsonIgnore]
        public _AccountingEntity AccountingEntity { get; set; }

        [JsonProperty("__typeName")]
        public string? _TypeName { get; set; }

        public string PartitionId { get; set; }
        public _Partition Partition { get; set; }

        public PartyType PartyType { get; set; }
        public string Key { get; set; }
        public List<_TransactionPurposeDefault> TransactionPurposeDefaults { get; set; }

        public string? AccountingEntityId { get; set; }

        public string ParticipantId { get; set; }
        /// <summary>
        /// Declared as an interface, so reading it needs a converter such as IParticipantConverter,
        /// since Json.NET cannot instantiate an interface.
        /// </summary>
        public _IParticipant? Participant { get; set; }

        public List<string>? Tags { get; set; }



        public _PartyInputs ToGraphQLInputs()
        {
            return new _PartyInputs(this);
        }
    }

    /// <summary>
    /// Chooses the concrete party class from partyType alone; unlike the credential converters, it
    /// ignores __typename.
    /// </summary>
    public class IPartyConverter : JsonConverter<_IParty>
    {
        public override bool CanWrite
        {
            get
            {
                return false; // Disable the WriteJson method, so that this converter can only be used when reading graphQL responses.
            }
        }

        public override void WriteJson(JsonWriter writer, _IParty value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("IPartyConverter is only to be used for reading graphQL responses.");
        }

        public override _IParty ReadJson(
            JsonReader reader,
            Type objectType,
            _IParty existingValue,
            bool hasExistingValue,
            JsonSerializer serializer
        )
        {
            // A JSON null maps to a null party.
            if (reader.TokenType == JsonToken.Null) return null;
            JObject jsonData = JObject.Load(reader);
            // Example: {"partyType":"LP_ENTITY_USER"} yields an _LPEntityUser. A missing or
            // unlisted partyType falls to the var pattern and throws; a missing one shows as empty
            // quotes in the message.
            _IParty instance = jsonData["partyType"]?.Value<string>() switch
            {
                "USER" => new _User(),
                "CITIZEN" => new _Citizen(),
                "LP_ENTITY_USER" => new _LPEntityUser(),
                "LP_ENTITY_MEMBER" => new _LPEntityMember(),

                var value => throw new ArgumentException(
                    $"When deserializing an IParty, the value \"{value}\" is not valid."
                )
            };

            // Populates from a new reader over the buffered object, so the caller's serializer
            // settings and converters apply to nested fields.
            serializer.Populate(jsonData.CreateReader(), instance); // Populate entity from the JSON

            return instance;
        }
    }

    /// <summary>
    /// Accepts only the two party types that can be participants; a USER or LP_ENTITY_USER value
    /// here throws rather than producing a party.
    /// </summary>
    public class IParticipantConverter : JsonConverter<_IParticipant>
    {
        public override bool CanWrite
        {
            get
            {
                return false; // Disable the WriteJson method, so that this converter can only be used when reading graphQL responses.
            }
        }

        public override void WriteJson(JsonWriter writer, _IParticipant value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("__IParticipantConverter is only to be used for reading graphQL responses.");
        }

        public override _IParticipant ReadJson(
            JsonReader reader,
            Type objectType,
            _IParticipant existingValue,
            bool hasExistingValue,
            JsonSerializer serializer
        )
        {
            if (reader.TokenType == JsonToken.Null) return null;
            JObject jsonData = JObject.Load(reader);
            _IParticipant instance = jsonData["partyType"]?.Value<string>() switch
            {
                "CITIZEN" => new _Citizen(),
                "LP_ENTITY_MEMBER" => new _LPEntityMember(),

                var value => throw new ArgumentException(
                    $"When deserializing an IParticipant, the value \"{value}\" is not valid."
                )
            };

            serializer.Populate(jsonData.CreateReader(), instance); // Populate entity from the JSON

            return instance;
        }
    }
}
