namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;

    /// <summary>
    /// Reads a _IDS_Entity from a GraphQL response as its concrete type, chosen by __typename or, when that is missing, by entityType.
    /// The syntax for a field that has its type converted is this:
    ///     [JsonConverter(typeof(IDS_EntitySubClassConverter))]
    ///     public _IDS_Entity Entity { get; set; }
    /// </summary>
    public class IDS_EntitySubClassConverter : JsonConverter<_IDS_Entity>
    {
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, _IDS_Entity value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_IDS_EntityConverter is only to be used for reading graphQL responses.");
        }

        /// <summary>
        /// Reads the whole object into memory first, so the discriminator can be seen before any
        /// field is bound.
        /// </summary>
        public override _IDS_Entity ReadJson(JsonReader reader, Type objectType, _IDS_Entity existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var jsonObject = JObject.Load(reader);
            var typeName = jsonObject["__typename"]?.Value<string>();
            _DS_Entity result;
            // __typename takes precedence; entityType is consulted only when __typename is absent
            // or JSON null.
            if (typeName != null)
            {
                // Any unknown type name throws rather than falling back to the base class, so a
                // new server subtype needs a new case here.
                result = typeName switch
                {
                    "DS_Member" => new _DS_Member(),
                    "DS_Organization" => new _DS_Organization(),
                    "DS_Entity" => new _DS_Entity(),
                    _ => throw new ArgumentException($"When deserializing a _DS_Entity, the __typename \"{typeName}\" is not valid."),
                };
            }
            else
            {
                // There is no fallback to a plain _DS_Entity on this path, so a missing entityType
                // also throws, with an empty name in the message.
                var entityType = jsonObject["entityType"]?.Value<string>();
                result = entityType switch
                {
                    "PERSON" => new _DS_Member(),
                    "ORGANIZATION" => new _DS_Organization(),
                    _ => throw new ArgumentException($"When deserializing a _DS_Entity, the entityType \"{entityType}\" is not valid and __typename was not specified."),
                };
            }
            // Populate is used on the chosen instance instead of Deserialize, which would pick
            // this converter again and recurse.
            serializer.Populate(jsonObject.CreateReader(), result);
            return result;
        }
    }

    /// <summary>
    /// Reads a _DS_Entity from a GraphQL response as its concrete type, chosen by __typename or, when that is missing, by entityType.
    /// The syntax for a field that has its type converted is this:
    ///     [JsonConverter(typeof(DS_EntitySubClassConverter))]
    ///     public _DS_Entity Entity { get; set; }
    /// </summary>
    public class DS_EntitySubClassConverter : JsonConverter<_DS_Entity>
    {
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, _DS_Entity value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_DS_EntityConverter is only to be used for reading graphQL responses.");
        }

        /// <summary>
        /// Same logic as the _IDS_Entity converter above, for fields typed as _DS_Entity; the two
        /// must change together.
        /// </summary>
        public override _DS_Entity ReadJson(JsonReader reader, Type objectType, _DS_Entity existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var jsonObject = JObject.Load(reader);
            var typeName = jsonObject["__typename"]?.Value<string>();
            _DS_Entity result;
            if (typeName != null)
            {
                result = typeName switch
                {
                    "DS_Member" => new _DS_Member(),
                    "DS_Organization" => new _DS_Organization(),
                    "DS_Entity" => new _DS_Entity(),
                    _ => throw new ArgumentException($"When deserializing a _DS_Entity, the __typename \"{typeName}\" is not valid."),
                };
            }
            else
            {
                var entityType = jsonObject["entityType"]?.Value<string>();
                result = entityType switch
                {
                    "PERSON" => new _DS_Member(),
                    "ORGANIZATION" => new _DS_Organization(),
                    _ => throw new ArgumentException($"When deserializing a _DS_Entity, the entityType \"{entityType}\" is not valid and __typename was not specified."),
                };
            }
            serializer.Populate(jsonObject.CreateReader(), result);
            return result;
        }
    }
}
