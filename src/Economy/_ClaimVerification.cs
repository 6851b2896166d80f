/*
 * Models a claim verification as read from GraphQL, with its field selections, and builds the
 * input shape used to write it. On reads it brings in partition, claim data, owner, verifier,
 * revoker and a list of administrator events. The inputs keep the ids, hashes, schema, data,
 * method and dates. Unlike the other input types, they also carry the administrator events, each
 * converted through _AdministratorEvent.ToGraphQLInputs.
 */
using System;
using System.Collections.Generic;
using CALDATO.Core.Standard;
using System.Linq;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _ClaimVerification : GraphQLEntityBase
    {
        #region Fields

        /// <summary>
        /// Owner is requested with __typename, and each administrator event comes with its
        /// administrator and staff member. The verifier and revoker are fetched as parties.
        /// </summary>
        public const string GraphQLFields = "{id claimVerificationId partitionId partition{id key} hash verificationSchema verificationData claimDataId claimData{id hash} ownerId owner{__typename id key providerType} administratorEvents{asOf administratorId administrator{__typename id key providerType} event staffMemberId staffMember{id key partyType}} verificationMethod verifierId verifier{id key partyType} verifiedOn expiresAt revokerId revoker{id key partyType} revokedAt}";
        /// <summary>
        /// This is GraphQLFields with a _context block added at the end.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id claimVerificationId partitionId partition{id key} hash verificationSchema verificationData claimDataId claimData{id hash} ownerId owner{__typename id key providerType} administratorEvents{asOf administratorId administrator{__typename id key providerType} event staffMemberId staffMember{id key partyType}} verificationMethod verifierId verifier{id key partyType} verifiedOn expiresAt revokerId revoker{id key partyType} revokedAt _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        public string PartitionId { get; set; }
        public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }
        public string Hash { get; set; }
        public string VerificationSchema { get; set; }
        public string VerificationData { get; set; }
        public string ClaimDataId { get; set; }
        public _ClaimData ClaimData { get; set; }
        public string OwnerId { get; set; }
        public _Administrator Owner { get; set; }
        public List<_AdministratorEvent> AdministratorEvents { get; set; }
        public string VerificationMethod { get; set; }
        public string VerifierId { get; set; }
        public _IParticipant Verifier { get; set; }
        /// <summary>
        /// The type is not nullable, so it stays at default(DateTime) when the key is absent,
        /// whereas ExpiresAt and RevokedAt read as null.
        /// </summary>
        public System.DateTime VerifiedOn { get; set; }
        public System.DateTime? ExpiresAt { get; set; }
        public string RevokerId { get; set; }
        public _IParticipant Revoker { get; set; }
        public System.DateTime? RevokedAt { get; set; }

        /// <summary>
        /// Returns inputs that carry ids in place of the Partition, ClaimData, Owner, Verifier and
        /// Revoker objects.
        /// </summary>
        public _ClaimVerificationInputs ToGraphQLInputs()
        {
            return new _ClaimVerificationInputs(this);
        }

        #endregion Fields

    }

    public class _ClaimVerificationInputs
    {
        #region Fields

        public string PartitionId { get; set; }
        public string Hash { get; set; }
        public string VerificationSchema { get; set; }
        public string VerificationData { get; set; }
        public string ClaimDataId { get; set; }
        public string OwnerId { get; set; }
        public List<_AdministratorEventInputs> AdministratorEvents { get; set; }
        public string VerificationMethod { get; set; }
        public string VerifierId { get; set; }
        public System.DateTime VerifiedOn { get; set; }
        public System.DateTime? ExpiresAt { get; set; }
        public string RevokerId { get; set; }
        public System.DateTime? RevokedAt { get; set; }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The verification must not be null. Every scalar value and id is copied directly, and the
        /// administrator events are rebuilt into their inputs form.
        /// </summary>
        public _ClaimVerificationInputs(_ClaimVerification claimVerification)
        {
            this.PartitionId = claimVerification.PartitionId;
            this.Hash = claimVerification.Hash;
            this.VerificationSchema = claimVerification.VerificationSchema;
            this.VerificationData = claimVerification.VerificationData;
            this.ClaimDataId = claimVerification.ClaimDataId;
            this.OwnerId = claimVerification.OwnerId;
            // Each administrator event is converted into a new list of inputs, so the result
            // shares no list with the source. A null list stays null because of the ?. operator.
            this.AdministratorEvents = claimVerification.AdministratorEvents?.Select(x => x.ToGraphQLInputs()).ToList();
            this.VerificationMethod = claimVerification.VerificationMethod;
            this.VerifierId = claimVerification.VerifierId;
            this.VerifiedOn = claimVerification.VerifiedOn;
            this.ExpiresAt = claimVerification.ExpiresAt;
            this.RevokerId = claimVerification.RevokerId;
            this.RevokedAt = claimVerification.RevokedAt;
        }
        /// <summary>
        /// The parameterless constructor allows creation by the serializer or by callers that set
        /// the properties themselves.
        /// </summary>
        public _ClaimVerificationInputs() { }

        #endregion Constructors
    }
}
