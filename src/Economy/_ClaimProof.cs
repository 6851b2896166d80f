/*
 * Models a claim proof as read from GraphQL, with full and context-bearing field selections, and
 * builds the input shape used to write it. Reads bring in nested credential, claim data,
 * verifications, administrators and administrator events. The inputs keep only the partition,
 * credential and claim data ids, the hash, confidence, validity and verification ids.
 */
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _ClaimProof : GraphQLEntityBase
    {
        #region Fields

        /// <summary>
        /// The credential and administrators are requested with __typename, so their concrete types
        /// can be identified. administratorEvents uses the same field set as the claim verification
        /// selection.
        /// </summary>
        public const string GraphQLFields = "{id claimProofId partitionId partition{id key} credentialId credential{__typename id tempUniqueKey credentialType} claimHash claimDataId claimData{id hash} confidenceLevel valid claimVerificationsIds claimVerifications{id hash} administratorsIds administrators{__typename id key providerType} administratorEvents{asOf administratorId administrator{__typename id key providerType} event staffMemberId staffMember{id key partyType}}}";
        /// <summary>
        /// This is GraphQLFields with a _context block appended.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id claimProofId partitionId partition{id key} credentialId credential{__typename id tempUniqueKey credentialType} claimHash claimDataId claimData{id hash} confidenceLevel valid claimVerificationsIds claimVerifications{id hash} administratorsIds administrators{__typename id key providerType} administratorEvents{asOf administratorId administrator{__typename id key providerType} event staffMemberId staffMember{id key partyType}} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        public string PartitionId { get; set; }
        public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }
        public string CredentialId { get; set; }
        public _Credential Credential { get; set; }
        public string ClaimHash { get; set; }
        public string ClaimDataId { get; set; }
        public _ClaimData ClaimData { get; set; }
        /// <summary>
        /// The value is nullable, so a missing or null confidenceLevel reads as null and not as
        /// zero.
        /// </summary>
        public decimal? ConfidenceLevel { get; set; }
        public ClaimValid Valid { get; set; }
        public List<string> ClaimVerificationsIds { get; set; }
        public List<_ClaimVerification> ClaimVerifications { get; set; }
        public List<string> AdministratorsIds { get; set; }
        public List<_Administrator> Administrators { get; set; }
        public List<_AdministratorEvent> AdministratorEvents { get; set; }

        /// <summary>
        /// Returns inputs built from this proof. Administrator ids and administrator events are not
        /// part of _ClaimProofInputs, so they are not sent.
        /// </summary>
        public _ClaimProofInputs ToGraphQLInputs()
        {
            return new _ClaimProofInputs(this);
        }

        #endregion Fields

    }

    public class _ClaimProofInputs
    {
        #region Fields

        public string PartitionId { get; set; }
        public string CredentialId { get; set; }
        public string ClaimHash { get; set; }
        public string ClaimDataId { get; set; }
        public decimal? ConfidenceLevel { get; set; }
        public ClaimValid Valid { get; set; }
        public List<string> ClaimVerificationsIds { get; set; }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The proof must not be null; each of the seven values is copied directly.
        /// </summary>
        public _ClaimProofInputs(_ClaimProof claimProof)
        {
            this.PartitionId = claimProof.PartitionId;
            this.CredentialId = claimProof.CredentialId;
            this.ClaimHash = claimProof.ClaimHash;
            this.ClaimDataId = claimProof.ClaimDataId;
            this.ConfidenceLevel = claimProof.ConfidenceLevel;
            this.Valid = claimProof.Valid;
            // The list reference is shared with the source proof, so changes to either list show
            // in both objects.
            this.ClaimVerificationsIds = claimProof.ClaimVerificationsIds;
        }
        public _ClaimProofInputs() { }

        #endregion Constructors
    }

}
