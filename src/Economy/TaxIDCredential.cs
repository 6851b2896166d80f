/*
 * Response wrappers that read a single tax ID credential or a paged connection of them from a
 * GraphQL response.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class TaxIDCredentialResult
    {
        #region Fields

        /// <summary>
        /// The key is spelled "taxIdCredential" with a lower-case d, even though the property is
        /// named TaxIDCredential.
        /// </summary>
        [JsonProperty("taxIdCredential")]
        public _TaxIDCredential TaxIDCredential { get; set; }

        /// <summary>
        /// The "taxIdCredential" and "credential" keys both fill TaxIDCredential; if both are
        /// present, the later key in the JSON wins. On serialization the value is written under
        /// both keys.
        /// </summary>
        [JsonProperty("credential")]
        public _TaxIDCredential Credential
        {
            get { return this.TaxIDCredential; }
            set { this.TaxIDCredential = value; }
        }

        #endregion Fields
    }

    public class TaxIDCredentialConnection : CALDATO.Core.Standard.Connection<_TaxIDCredential>
    {
        #region Constructors

        public TaxIDCredentialConnection() { }

        #endregion Constructors
    }

    public class TaxIDCredentialConnectionResult
    {
        #region Fields

        [JsonProperty("taxIdCredentialConnection")]
        public TaxIDCredentialConnection TaxIDCredentialConnection { get; set; }

        [JsonIgnore]
        public TaxIDCredentialConnection Connection
        {
            get { return this.TaxIDCredentialConnection; }
        }

        #endregion Fields
    }
}
