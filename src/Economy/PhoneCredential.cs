/*
 * Response wrappers that read a single phone credential or a paged connection of phone credentials
 * from a GraphQL response.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class PhoneCredentialResult
    {
        #region Fields

        [JsonProperty("phoneCredential")]
        public _PhoneCredential PhoneCredential { get; set; }

        /// <summary>
        /// The "phoneCredential" and "credential" keys both fill PhoneCredential, so either
        /// response name works; if both are present, the later one in the JSON wins. On
        /// serialization the value appears under both keys.
        /// </summary>
        [JsonProperty("credential")]
        public _PhoneCredential Credential
        {
            get { return this.PhoneCredential; }
            set { this.PhoneCredential = value; }
        }

        #endregion Fields
    }

    /// <summary>
    /// A named, parameterless connection type that the serializer can create for
    /// phoneCredentialConnection.
    /// </summary>
    public class PhoneCredentialConnection : CALDATO.Core.Standard.Connection<_PhoneCredential>
    {
        #region Constructors

        public PhoneCredentialConnection() { }

        #endregion Constructors
    }

    public class PhoneCredentialConnectionResult
    {
        #region Fields

        [JsonProperty("phoneCredentialConnection")]
        public PhoneCredentialConnection PhoneCredentialConnection { get; set; }

        [JsonIgnore]
        public PhoneCredentialConnection Connection
        {
            get { return this.PhoneCredentialConnection; }
        }

        #endregion Fields
    }
}
