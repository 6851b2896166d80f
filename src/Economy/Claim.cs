/*
 * Holds the response wrappers for a single claim and for a claim connection, plus two read-only
 * Newtonsoft converters that turn a claim JSON object into the right claim subclass. Each
 * converter loads the whole object into memory. It then picks a concrete type from __typename or,
 * if that is absent, from claimType, and fills that instance from the loaded JSON. The two
 * converters use the same logic and differ only in the declared type they return, _IClaim or
 * _Claim, so any change to the mapping must be made in both.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class ClaimResult
    {
        #region Fields

        [JsonProperty("claim")]
        public _Claim Claim { get; set; }

        #endregion Fields
    }

    /// <summary>
    /// A named subclass of the generic connection with a parameterless constructor, so the
    /// serializer has a concrete type to create for a claimConnection response.
    /// </summary>
    public class ClaimConnection : CALDATO.Core.Standard.Connection<_Claim>
    {
        #region Constructors
        public ClaimConnection() { }

        #endregion Constructors
    }

    public class ClaimConnectionResult
    {
        #region Fields

        [JsonProperty("claimConnection")]
        public ClaimConnection ClaimConnection { get; set; }

        /// <summary>
        /// Alias for ClaimConnection; JsonIgnore stops it from being written as a second key.
        /// </summary>
        [JsonIgnore]
        public ClaimConnection Connection
        {
            get { return this.ClaimConnection; }
        }

        #endregion Fields

    }
    /// <summary>
    /// Chooses the subclass for a claim that is being read. Its switch cases must stay in step with
    /// those in ClaimSubClassConverter.
    /// </summary>
    public class IClaimSubClassConverter : JsonConverter<_IClaim>
    {
        #region JsonConverter

        /// <summary>
        /// Because CanWrite is false, the serializer writes _IClaim values in its default way and
        /// does not call WriteJson.
        /// </summary>
        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }

        public override void WriteJson(JsonWriter writer, _IClaim value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_IClaimConverter is only to be used for reading graphQL responses.");
        }

        public override _IClaim ReadJson(JsonReader reader, Type objectType, _IClaim existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // A JSON null returns a null claim before anything is loaded.
            if (reader.TokenType == JsonToken.Null) return null;
            // Loading the whole object lets the code read __typename and claimType before it
            // chooses a type. It can then replay the same tokens into the chosen instance.
            JObject jo = JObject.Load(reader);

            // A missing __typename and a __typename set to JSON null both give null here, and both
            // send control to the claimType fallback.
            var typeName = jo["__typename"]?.Value<string>();

            _IClaim target;
            if (typeName != null)
            {
                // For example, a __typename of "PhoneClaim" creates a _PhoneClaim whatever
                // claimType says, because __typename is checked first.
                switch (typeName)
                {
                    case "EmailClaim":
                        target = new _EmailClaim();
                        break;
                    case "LegalNameClaim":
                        target = new _LegalNameClaim();
                        break;
                    case "PhoneClaim":
                        target = new _PhoneClaim();
                        break;
                    case "StreetAddressClaim":
                        target = new _StreetAddressClaim();
                        break;
                    // Only the __typename route can produce the plain _Claim base type; the
                    // claimType fallback has no such case.
                    case "Claim":
                        target = new _Claim();
                        break;
                    // An unknown __typename throws here; it does not fall back to claimType.
                    default:
                        throw new ArgumentException("When deserializing a _Claim, the __typename \"" + typeName + "\" is not valid.");
                }
            }
            else
            {
                // For example, {"claimType":"EMAIL"} with no __typename gives an _EmailClaim. The
                // match is case-sensitive, so "email" throws.
                var claimType = jo["claimType"]?.Value<string>();
                switch (claimType)
                {
                    case "EMAIL":
                        target = new _EmailClaim();
                        break;
                    case "LEGAL_NAME":
                        target = new _LegalNameClaim();
                        break;
                    case "PHONE":
                        target = new _PhoneClaim();
                        break;
                    case "STREET_ADDRESS":
                        target = new _StreetAddressClaim();
                        break;
                    // A missing claimType reaches this point as null, so an object that has
                    // neither key throws ArgumentException.
                    default:
                        throw new ArgumentException("When deserializing a _Claim, the claimType \"" + claimType + "\" is not valid and __typename was not specified.");
                }
            }

            // Populate fills the members of the instance chosen above, reading from a new reader
            // over the loaded object. This is how subclass-only fields, such as those of a street
            // address claim, get set.
            serializer.Populate(jo.CreateReader(), target);
            return target;
        }

        #endregion JsonConverter
    }

    /// <summary>
    /// Uses the same mapping as IClaimSubClassConverter, for members declared as _Claim instead of
    /// the interface.
    /// </summary>
    public class ClaimSubClassConverter : JsonConverter<_Claim>
    {
        #region JsonConverter

        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }

        public override void WriteJson(JsonWriter writer, _Claim value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("_ClaimConverter is only to be used for reading graphQL responses.");
        }

        public override _Claim ReadJson(JsonReader reader, Type objectType, _Claim existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            JObject jo = JObject.Load(reader);

            var typeName = jo["__typename"]?.Value<string>();

            _Claim target;
            if (typeName != null)
            {
                switch (typeName)
                {
                    case "EmailClaim":
                        target = new _EmailClaim();
                        break;
                    case "LegalNameClaim":
                        target = new _LegalNameClaim();
                        break;
                    case "PhoneClaim":
                        target = new _PhoneClaim();
                        break;
                    case "StreetAddressClaim":
                        target = new _StreetAddressClaim();
                        break;
                    case "Claim":
                        target = new _Claim();
                        break;
                    default:
                        throw new ArgumentException("When deserializing a _Claim, the __typename \"" + typeName + "\" is not valid.");
                }
            }
            else
            {
                var claimType = jo["claimType"]?.Value<string>();
                switch (claimType)
                {
                    case "EMAIL":
                        target = new _EmailClaim();
                        break;
                    case "LEGAL_NAME":
                        target = new _LegalNameClaim();
                        break;
                    case "PHONE":
                        target = new _PhoneClaim();
                        break;
                    case "STREET_ADDRESS":
                        target = new _StreetAddressClaim();
                        break;
                    default:
                        throw new ArgumentException("When deserializing a _Claim, the claimType \"" + claimType + "\" is not valid and __typename was not specified.");
                }
            }

            // As above, the loaded object is replayed into the chosen subclass, and that instance
            // is returned.
            serializer.Populate(jo.CreateReader(), target);
            return target;
        }

        #endregion JsonConverter
    }
}
