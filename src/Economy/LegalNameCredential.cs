/*
 * Response wrappers that read a single legal name credential or a paged connection of legal name
 * credentials from a GraphQL response.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class LegalNameCredentialResult
    {
        #region Fields

        [JsonProperty("legalNameCredential")]
        public _LegalNameCredential LegalNameCredential { get; set; }

        /// <summary>
        /// The "legalNameCredential" and "credential" keys both write to LegalNameCredential, so
        /// either response name works; if both appear, the later one in the JSON wins. On
        /// serialization the same value is written under both keys.
        /// </summary>
        [JsonProperty("credential")]
        public _LegalNameCredential Credential
        {
            get { return this.LegalNameCredential; }
            set { this.LegalNameCredential = value; }
        }

        #endregion Fields
    }

    /// <summary>
    /// A named, parameterless connection type that the serializer can create for
    /// legalNameCredentialConnection.
    /// </summary>
    public class LegalNameCredentialConnection : CALDATO.Core.Standard.Connection<_LegalNameCredential>
    {
        #region Constructors

        public LegalNameCredentialConnection() { }

        #endregion Constructors
    }

    public class LegalNameCredentialConnectionResult
    {
        #region Fields

        [JsonProperty("legalNameCredentialConnection")]
        public LegalNameCredentialConnection LegalNameCredentialConnection { get; set; }

        [JsonIgnore]
        public LegalNameCredentialConnection Connection
        {
            get { return this.LegalNameCredentialConnection; }
        }

        #endregion Fields
    }
}
