/*
 * Response wrappers that read a single street address claim or a paged connection of street
 * address claims from a GraphQL response.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class StreetAddressClaimResult
    {
        #region Fields

        [JsonProperty("streetAddressClaim")]
        public _StreetAddressClaim StreetAddressClaim { get; set; }

        /// <summary>
        /// The "streetAddressClaim" and "claim" keys both write to StreetAddressClaim, so a
        /// response may use either the specific name or the generic one; if both appear, the later
        /// key in the JSON wins. On serialization the value is written under both keys.
        /// </summary>
        [JsonProperty("claim")]
        public _StreetAddressClaim Claim
        {
            get { return this.StreetAddressClaim; }
            set { this.StreetAddressClaim = value; }
        }

        #endregion Fields
    }

    /// <summary>
    /// A named, parameterless connection type that the serializer can create for
    /// streetAddressClaimConnection.
    /// </summary>
    public class StreetAddressClaimConnection : CALDATO.Core.Standard.Connection<_StreetAddressClaim>
    {
        #region Constructors

        public StreetAddressClaimConnection() { }

        #endregion Constructors
    }

    public class StreetAddressClaimConnectionResult
    {
        #region Fields

        [JsonProperty("streetAddressClaimConnection")]
        public StreetAddressClaimConnection StreetAddressClaimConnection { get; set; }

        [JsonIgnore]
        public StreetAddressClaimConnection Connection
        {
            get { return this.StreetAddressClaimConnection; }
        }

        #endregion Fields
    }
}
