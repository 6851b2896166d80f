/*
 * Reads GraphQL relationship results into the right relationship subclass, and provides the input
 * copy and response wrappers around them. Both converters follow the same path: a null token gives
 * null; otherwise the whole object is buffered, a concrete instance is chosen from __typename or,
 * if that is absent, from the type discriminator, and the serializer then fills that instance from
 * the buffer. Neither converter writes, so serialization keeps its default handling.
 * _DS_EntityRelationshipInputs copies a fetched relationship's identifiers and scalar fields.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_EntityRelationshipInputs
    {
        public string? PartitionId { get; set; }
        public string? FromId { get; set; }
        public string? ToId { get; set; }
        /// <summary>
        /// Non-nullable, so inputs built with the parameterless constructor start at the enum's
        /// default value rather than null.
        /// </summary>
        public DS_RelationshipType Type { get; set; }
        public string? ToKey { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }
        /// <summary>
        /// Copies each value straight across, so a null on the entity stays null here; the argument
        /// itself must not be null, because every line dereferences it.
        /// </summary>
        public _DS_EntityRelationshipInputs(_DS_EntityRelationship dsEntityRelationship)
        {
            PartitionId = dsEntityRelationship.PartitionId;
            FromId = dsEntityRelationship.FromId;
            ToId = dsEntityRelationship.ToId;
            Type = dsEntityRelationship.Type;
            ToKey = dsEntityRelationship.ToKey;
            Status = dsEntityRelationship.Status;
            StatusMessage = dsEntityRelationship.StatusMessage;
            SentDtm = dsEntityRelationship.SentDtm;
            Version = dsEntityRelationship.Version;
        }
        public _DS_EntityRelationshipInputs()
        {
            
        }
    }
    public class DS_EntityRelationshipResult
    {
        [JsonProperty("dsEntityRelationship")]
        public _DS_EntityRelationship? DS_EntityRelationship { get; set; }
    }

    

    public class DS_EntityRelationshipConnection : Connection<_DS_EntityRelationship>
    {
       
    }

    public class DS_EntityRelationshipConnectionResult
    {
        [JsonProperty("dsEntityRelationshipConnection")]
        public DS_EntityRelationshipConnection? DS_EntityRelationshipConnection { get; set; }

        /// <summary>
        /// Returns the same object as DS_EntityRelationshipConnection and is ignored when
        /// serializing, so the connection is not written twice.
        /// </summary>
        [JsonIgnore]
        public DS_EntityRelationshipConnection? Connection { get { return DS_EntityRelationshipConnection; } }
    }

    /// <summary>
    /// Used where the declared type is the interface; the object returned is null, a
    /// _DS_EntityRelationship, or one of the three subclasses listed below.
    /// </summary>
    public class IDS_EntityRelationshipSubClassConverter : JsonConverter<_IDS_EntityRelationship>
    {
        /// <summary>
        /// With CanWrite false, Json.NET does not call WriteJson while serializing and writes these
        /// objects with its default handling.
        /// </summary>
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, _IDS_EntityRelationship? value, JsonSerializer serializer)
        {
            throw new InvalidOperationException($"_IDS_EntityRelationshipConverter is only to be used for reading graphQL responses.");
        }

        public override _IDS_EntityRelationship? ReadJson(JsonReader reader, Type objectType, _IDS_EntityRelationship? existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            // Buffering the object lets the type fields be inspected first and the same content be
            // replayed into the chosen instance afterwards.
            var jo = Newtonsoft.Json.Linq.JObject.Load(reader);
            var typename = jo["__typename"]?.Value<string>(); //"__typename" lets the graphQL server identify the derived type, for example, "__typename":"DS_CustomerRelationship"
            _DS_EntityRelationship target;
            // __typename wins when present:
            // {"__typename":"DS_EmployeeRelationship","type":"CUSTOMER"} gives an employee
            // relationship. Matching is case-sensitive, and an unlisted name throws
            // ArgumentException.
            if (typename != null)
            {
                //deserialize into a concrete subtype
                target = typename switch
                {
                    "DS_CustomerRelationship" => new _DS_CustomerRelationship(),
                    "DS_SupplierRelationship" => new _DS_SupplierRelationship(),
                    "DS_EmployeeRelationship" => new _DS_EmployeeRelationship(),
                    "DS_EntityRelationship" => new _DS_EntityRelationship(),
                    _ => throw new ArgumentException($"When deserializing a _DS_EntityRelationship, the __typename \"{typename}\" is not valid."),
                };
            } else
            {
                //determine the concrete type from from discriminator field
                var type = jo["type"]?.Value<string>(); //discriminator
                // Only the three subtypes can be reached here, so a plain DS_EntityRelationship
                // needs __typename; a missing type field makes type null and hits the throwing
                // arm. Example: {"type":"SUPPLIER","fromId":"a"} yields a _DS_SupplierRelationship
                // with FromId "a".
                target = type switch
                {
                    "CUSTOMER" => new _DS_CustomerRelationship(),
                    "SUPPLIER" => new _DS_SupplierRelationship(),
                    "EMPLOYEE" => new _DS_EmployeeRelationship(),
                    _ => throw new ArgumentException($"When deserializing a _DS_EntityRelationship, the type \"{type}\" is not valid and __typename was not specified."),
                };
            }
            // Populating the created instance applies the same serializer settings without routing
            // the root object back through this converter.
            serializer.Populate(jo.CreateReader(), target);
            return target;
        }
    }

    /// <summary>
    /// Same read logic for properties declared as the concrete _DS_EntityRelationship; the result
    /// may still be one of its subclasses.
    /// </summary>
    public class DS_EntityRelationshipSubClassConverter : JsonConverter<_DS_EntityRelationship>
    {
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, _DS_EntityRelationship? value, JsonSerializer serializer)
        {
            throw new InvalidOperationException($"_DS_EntityRelationshipConverter is only to be used for reading graphQL responses.");
        }

        public override _DS_EntityRelationship? ReadJson(JsonReader reader, Type objectType, _DS_EntityRelationship? existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var jo = Newtonsoft.Json.Linq.JObject.Load(reader);
            var typename = jo["__typename"]?.Value<string>(); //"__typename" lets the graphQL server identify the derived type, for example, "__typename":"DS_CustomerRelationship"
            _DS_EntityRelationship target;
            if (typename != null)
            {
                //deserialize into a concrete subtype
                target = typename switch
                {
                    "DS_CustomerRelationship" => new _DS_CustomerRelationship(),
                    "DS_SupplierRelationship" => new _DS_SupplierRelationship(),
                    "DS_EmployeeRelationship" => new _DS_EmployeeRelationship(),
                    "DS_EntityRelationship" => new _DS_EntityRelationship(),
                    _ => throw new ArgumentException($"When deserializing a _DS_EntityRelationship, the __typename \"{typename}\" is not valid."),
                };
            } else
            {
                //determine the concrete type from from discriminator field
                var type = jo["type"]?.Value<string>(); //discriminator
                target = type switch
                {
                    "CUSTOMER" => new _DS_CustomerRelationship(),
                    "SUPPLIER" => new _DS_SupplierRelationship(),
                    "EMPLOYEE" => new _DS_EmployeeRelationship(),
                    _ => throw new ArgumentException($"When deserializing a _DS_EntityRelationship, the type \"{type}\" is not valid and __typename was not specified."),
                };
            }
            serializer.Populate(jo.CreateReader(), target);
            return target;
        }
    }
}
