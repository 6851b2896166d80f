/*
 * Response wrappers for a single claim proof and for a paged claimProofConnection of them. The
 * Connection property only renames ClaimProofConnection and is not serialized.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class ClaimProofResult
    {
        #region Fields

        [JsonProperty("claimProof")]
        public _ClaimProof ClaimProof { get; set; }

        #endregion Fields
    }

    /// <summary>
    /// A named subclass with a parameterless constructor, which gives the serializer a concrete
    /// type to create.
    /// </summary>
    public class ClaimProofConnection : CALDATO.Core.Standard.Connection<_ClaimProof>
    {
        #region Constructors

        public ClaimProofConnection() { }

        #endregion Constructors
    }

    public class ClaimProofConnectionResult
    {
        #region Fields

        [JsonProperty("claimProofConnection")]
        public ClaimProofConnection ClaimProofConnection { get; set; }

        [JsonIgnore]
        public ClaimProofConnection Connection
        {
            get { return this.ClaimProofConnection; }
        }

        #endregion Fields
    }
}
