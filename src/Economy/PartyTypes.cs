/*
 * Supplies the pieces shared by the party kinds: the mutation input base that each subtype's
 * inputs extend, single and paged result wrappers, and two Newtonsoft converters that turn a JSON
 * party object into the right subclass. Both converters buffer the object, choose a concrete type
 * from __typename or, failing that, from partyType, and then populate that instance from the
 * buffered JSON. They only read; writing falls back to default serialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    /// <summary>
    /// Base input form for parties; subclass inputs call the copying constructor through base(...)
    /// and then add their own fields.
    /// </summary>
    public class _PartyInputs
    {
        public string PartitionId { get; set; }
        public PartyType PartyType { get; set; }
        public string Key { get; set; }
        public List<_TransactionPurposeDefaultInputs> TransactionPurposeDefaults { get; set; }
        public string AccountingEntityId { get; set; }
        public string ParticipantId { get; set; }
        public List<string> Tags { get; set; }

        public _PartyInputs(_Party party)
        {
            PartitionId = party.PartitionId;
	        PartyType = party.PartyType;
            Key = party.Key;
            // Each purpose default becomes its input form; a null list stays null.
            TransactionPurposeDefaults = party.TransactionPurposeDefaults?.Select(x => x.ToGraphQLInputs()).ToList();
            AccountingEntityId = party.AccountingEntityId;
            ParticipantId = party.ParticipantId;
            // Shares the party's Tags list instead of copying it, so changes to one show in the
            // other.
            Tags = party.Tags;
        }
        public _PartyInputs() {}
    }

    public class PartyResult
    {
        [JsonProperty("party")]
        public _Party Party { get; set; }
    }


    public class PartyConnection : Connection<_Party> {}

    public class PartyConnectionResult
    {
        [JsonProperty("partyConnection")]
        public PartyConnection PartyConnection { get; set; }
        [JsonIgnore] public PartyConnection Connection => PartyConnection;
    }

    /// <summary>
    /// Reads JSON for values typed as the _IParty interface; any non-null result is a _Party or one
    /// of its subclasses.
    /// </summary>
    public class IPartySubClassConverter : JsonConverter<_IParty>
    {
        /// <summary>
        /// Tells Newtonsoft not to use this converter when writing, so WriteJson is reached only if
        /// called directly.
        /// </summary>
        public override bool CanWrite => false;
        public override void WriteJson(JsonWriter writer, _IParty value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_IPartyConverter is only to be used for reading graphQL responses.");
        }

        public override _IParty ReadJson(JsonReader reader, Type objectType, _IParty existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // A JSON null yields null before JObject.Load, which would fail on a non-object token.
            if (reader.TokenType == JsonToken.Null) return null;
            // Buffers the whole object so its fields can be inspected before any instance exists
            // and then read again by Populate.
            var itemObject = JObject.Load(reader);

            _Party instance;
            // Matching is exact and case-sensitive; an absent __typename and a JSON null
            // __typename both give null and take the fallback.
            switch (itemObject["__typename"]?.Value<string>())
            {
                case "Citizen":
                    instance = new _Citizen();
                    break;
                case "LPEntityMember":
                    instance = new _LPEntityMember();
                    break;
                case "User":
                    instance = new _User();
                    break;
                case "LPEntityUser":
                    instance = new _LPEntityUser();
                    break;
                // The plain base type is chosen only by __typename; the partyType fallback has no
                // case for it.
                case "Party":
                    instance = new _Party();
                    break;
                case null:
                    // Fallback when no GraphQL type name was selected: {"partyType":"USER"} builds
                    // a _User, while {"__typename":"Citizen","partyType":"USER"} builds a _Citizen
                    // because __typename is checked first.
                    switch (itemObject["partyType"]?.Value<string>())
                    {
                        case "CITIZEN":
                            instance = new _Citizen();
                            break;
                        case "LP_ENTITY_MEMBER":
                            instance = new _LPEntityMember();
                            break;
                        case "USER":
                            instance = new _User();
                            break;
                        case "LP_ENTITY_USER":
                            instance = new _LPEntityUser();
                            break;
                        // An unknown or missing partyType with no __typename throws
                        // ArgumentException naming the value.
                        default:
                            throw new ArgumentException($"When deserializing a _Party, the partyType \"{itemObject["partyType"]?.Value<string>()}\" is not valid and __typename was not specified.");
                    }
                    break;
                // A __typename outside the five listed names throws rather than producing a base
                // _Party.
                default:
                    throw new ArgumentException($"When deserializing a _Party, the __typename \"{itemObject["__typename"]?.Value<string>()}\" is not valid.");
            }

            // Fills the chosen instance from a fresh reader over the buffered object, so
            // subclass-only fields such as OwnerId are set too.
            serializer.Populate(itemObject.CreateReader(), instance);
            return instance;
        }
    }

    /// <summary>
    /// Same selection logic as IPartySubClassConverter, but for values typed _Party; a change to
    /// the type lists has to be made in both.
    /// </summary>
    public class PartySubClassConverter : JsonConverter<_Party>
    {
        public override bool CanWrite => false;
        public override void WriteJson(JsonWriter writer, _Party value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_PartyConverter is only to be used for reading graphQL responses.");
        }

        public override _Party ReadJson(JsonReader reader, Type objectType, _Party existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var itemObject = JObject.Load(reader);

            _Party instance;
            switch (itemObject["__typename"]?.Value<string>())
            {
                case "Citizen":
                    instance = new _Citizen();
                    break;
                case "LPEntityMember":
                    instance = new _LPEntityMember();
                    break;
                case "User":
                    instance = new _User();
                    break;
                case "LPEntityUser":
                    instance = new _LPEntityUser();
                    break;
                case "Party":
                    instance = new _Party();
                    break;
                case null:
                    switch (itemObject["partyType"]?.Value<string>())
                    {
                        case "CITIZEN":
                            instance = new _Citizen();
                            break;
                        case "LP_ENTITY_MEMBER":
                            instance = new _LPEntityMember();
                            break;
                        case "USER":
                            instance = new _User();
                            break;
                        case "LP_ENTITY_USER":
                            instance = new _LPEntityUser();
                            break;
                        default:
                            throw new ArgumentException($"When deserializing a _Party, the partyType \"{itemObject["partyType"]?.Value<string>()}\" is not valid and __typename was not specified.");
                    }
                    break;
                default:
                    throw new ArgumentException($"When deserializing a _Party, the __typename \"{itemObject["__typename"]?.Value<string>()}\" is not valid.");
            }

            serializer.Populate(itemObject.CreateReader(), instance);
            return instance;
        }
    }
}
