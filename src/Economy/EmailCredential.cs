/*
 * Response wrappers that read a single email credential or a paged connection of them from a
 * GraphQL response.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class EmailCredentialResult
    {
        #region Fields

        [JsonProperty("emailCredential")]
        public _EmailCredential EmailCredential { get; set; }

        /// <summary>
        /// The "emailCredential" and "credential" keys both fill the same backing property, so a
        /// response may use either name; if both appear, the one that comes later in the JSON wins.
        /// On serialization the value is written under both keys.
        /// </summary>
        [JsonProperty("credential")]
        public _EmailCredential Credential
        {
            get { return this.EmailCredential; }
            set { this.EmailCredential = value; }
        }

        #endregion Fields
    }

    /// <summary>
    /// A concrete, parameterless subclass of the generic connection that the serializer can create
    /// for emailCredentialConnection.
    /// </summary>
    public class EmailCredentialConnection : CALDATO.Core.Standard.Connection<_EmailCredential>
    {
        #region Constructors

        public EmailCredentialConnection() { }

        #endregion Constructors
    }

    public class EmailCredentialConnectionResult
    {
        #region Fields

        [JsonProperty("emailCredentialConnection")]
        public EmailCredentialConnection EmailCredentialConnection { get; set; }

        [JsonIgnore]
        public EmailCredentialConnection Connection
        {
            get { return this.EmailCredentialConnection; }
        }

        #endregion Fields
    }
}
