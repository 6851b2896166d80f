/*
 * Models a claim as read from GraphQL, including the field selection that fetches it, and builds
 * the input shape used to write it. The selection requests __typename and subclass-only fields
 * through inline fragments, which is what lets the claim converters build the right subclass.
 * _ClaimInputs keeps only ids and scalar values, and _StreetAddressClaimInputs extends it.
 */
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _Claim : GraphQLEntityBase, _IClaim
    {
        #region Fields

        /// <summary>
        /// The inline fragments fetch the subclass-only fields for each of the four claim kinds.
        /// __typename is requested so the converters can choose the subclass from it.
        /// </summary>
        public const string GraphQLFields = "{__typename id claimId partitionId partition{id key} key claimType about partyMakingClaimId partyMakingClaim{id key partyType} appliesToId appliesTo{id key partyType} whatIsBeingClaimed claimDataIds claimData{id hash} ... on EmailClaim{email} ... on LegalNameClaim{countryCode legalName} ... on PhoneClaim{countryCode phoneNumber} ... on StreetAddressClaim{name street1 street2 city stateProv postalCode country}}";
        /// <summary>
        /// The same selection as GraphQLFields, with a _context block added at the end.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{__typename id claimId partitionId partition{id key} key claimType about partyMakingClaimId partyMakingClaim{id key partyType} appliesToId appliesTo{id key partyType} whatIsBeingClaimed claimDataIds claimData{id hash} ... on EmailClaim{email} ... on LegalNameClaim{countryCode legalName} ... on PhoneClaim{countryCode phoneNumber} ... on StreetAddressClaim{name street1 street2 city stateProv postalCode country} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        [Newtonsoft.Json.JsonProperty("__typeName")]
        public string _TypeName { get; set; }

        public string PartitionId { get; set; }
        public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }
        public string Key { get; set; }
        public ClaimType ClaimType { get; set; }
        public string About { get; set; }
        public string PartyMakingClaimId { get; set; }
        public _IParty PartyMakingClaim { get; set; }
        public string AppliesToId { get; set; }
        public _IParty AppliesTo { get; set; }
        public string WhatIsBeingClaimed { get; set; }
        public List<string> ClaimDataIds { get; set; }
        public List<_ClaimData> ClaimData { get; set; }

        /// <summary>
        /// Builds inputs holding only ids and scalar values; the nested Partition,
        /// PartyMakingClaim, AppliesTo and ClaimData objects are not carried over.
        /// </summary>
        public _ClaimInputs ToGraphQLInputs()
        {
            return new _ClaimInputs(this);
        }

        #endregion Fields

    }

    public class _ClaimInputs
    {
        #region Fields

        public string PartitionId { get; set; }
        public string Key { get; set; }
        public ClaimType ClaimType { get; set; }
        public string About { get; set; }
        public string PartyMakingClaimId { get; set; }
        public string AppliesToId { get; set; }
        public string WhatIsBeingClaimed { get; set; }
        public List<string> ClaimDataIds { get; set; }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The claim must not be null, and every value is copied directly.
        /// </summary>
        public _ClaimInputs(_Claim claim)
        {
            this.PartitionId = claim.PartitionId;
            this.Key = claim.Key;
            this.ClaimType = claim.ClaimType;
            this.About = claim.About;
            this.PartyMakingClaimId = claim.PartyMakingClaimId;
            this.AppliesToId = claim.AppliesToId;
            this.WhatIsBeingClaimed = claim.WhatIsBeingClaimed;
            // The list reference is shared, not copied, so later changes to either object's
            // ClaimDataIds show up in both.
            this.ClaimDataIds = claim.ClaimDataIds;
        }
        /// <summary>
        /// The parameterless constructor is also used by subclasses such as
        /// _StreetAddressClaimInputs when they are built empty.
        /// </summary>
        public _ClaimInputs() { }

        #endregion Constructors
    }

}
