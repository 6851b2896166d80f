/*
 * Response wrappers for a single claim verification and for a claimVerificationConnection page of
 * them. Connection is a read-only alias that JsonIgnore keeps out of serialized output.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class ClaimVerificationResult
    {
        #region Fields

        [JsonProperty("claimVerification")]
        public _ClaimVerification ClaimVerification { get; set; }

        #endregion Fields
    }

    /// <summary>
    /// A concrete, parameterless subclass of the generic connection, so the serializer has a named
    /// type to create.
    /// </summary>
    public class ClaimVerificationConnection : CALDATO.Core.Standard.Connection<_ClaimVerification>
    {
        #region Constructors

        public ClaimVerificationConnection() { }

        #endregion Constructors
    }

    public class ClaimVerificationConnectionResult
    {
        #region Fields

        [JsonProperty("claimVerificationConnection")]
        public ClaimVerificationConnection ClaimVerificationConnection { get; set; }

        /// <summary>
        /// A second name for ClaimVerificationConnection; it has no setter and is never written.
        /// </summary>
        [JsonIgnore]
        public ClaimVerificationConnection Connection
        {
            get { return this.ClaimVerificationConnection; }
        }

        #endregion Fields
    }
}
