/*
 * Client-side models for device evidence exchanged over GraphQL. _DeviceEvidence holds what a
 * query returns, and its two field strings give the selection set to request. Newtonsoft.Json
 * fills it through the wrappers keyed "deviceEvidence" or "deviceEvidenceConnection".
 * ToGraphQLInputs then copies the scalar and id values into _DeviceEvidenceInputs and leaves
 * behind each nested related object and the structured evidenceContent, so only ids travel back.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using System;
using System.Collections.Generic;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _DeviceEvidence : GraphQLEntityBase
    {
        /// <summary>
        /// Selection set for the scalars, the id (plus key or name) of each related record, and the
        /// nested evidenceContent with its time and location details. A property is filled only
        /// when its field appears here; otherwise it keeps its default.
        /// </summary>
        public const string GraphQLFields = "{id deviceEvidenceId partitionId partition{id key} deviceId device{id uniqueId} deviceDomainId deviceDomain{id } deviceAppEvidenceSetId deviceAppEvidenceSet{id } evidenceSetId evidenceSet{id name} legalEntityId legalEntity{id key} hash content evidenceContent{deviceAppEvidenceSetId deviceAppEvidenceSet{id } evidenceSetId evidenceSet{id name} configTime captureTime uploadTime externalTimeInfo{deviceTimeDeltaMs secsSinceVerified backgroundCnt externalTimeSource} location{latitude longitude accuracy secsSinceCapture captureInfo} items} signature uploadTime status linkedIds isCopy}";
        /// <summary>
        /// Identical to GraphQLFields plus a trailing _context block. The two literals are
        /// independent, so a field added to one must be added to the other by hand.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id deviceEvidenceId partitionId partition{id key} deviceId device{id uniqueId} deviceDomainId deviceDomain{id } deviceAppEvidenceSetId deviceAppEvidenceSet{id } evidenceSetId evidenceSet{id name} legalEntityId legalEntity{id key} hash content evidenceContent{deviceAppEvidenceSetId deviceAppEvidenceSet{id } evidenceSetId evidenceSet{id name} configTime captureTime uploadTime externalTimeInfo{deviceTimeDeltaMs secsSinceVerified backgroundCnt externalTimeSource} location{latitude longitude accuracy secsSinceCapture captureInfo} items} signature uploadTime status linkedIds isCopy _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        /// <summary>
        /// Each related record comes both as an id string and as a nested object. The object is set
        /// only when the selection includes it, and only the id is carried into the inputs.
        /// </summary>
        public string PartitionId { get; set; }

        public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }

        public string DeviceId { get; set; }

        public CALDATO.Protocols.GraphQL.Client.Types.DeviceManager._Device Device { get; set; }

        public string DeviceDomainId { get; set; }

        public CALDATO.Protocols.GraphQL.Client.Types.UserProfile._DeviceDomain DeviceDomain { get; set; }

        public string DeviceAppEvidenceSetId { get; set; }

        public _DeviceAppEvidenceSet DeviceAppEvidenceSet { get; set; }

        public string EvidenceSetId { get; set; }

        public _EvidenceSet EvidenceSet { get; set; }

        public string LegalEntityId { get; set; }

        public CALDATO.Protocols.GraphQL.Client.Types.Organization._LegalEntity LegalEntity { get; set; }

        public string Hash { get; set; }

        public string Content { get; set; }

        /// <summary>
        /// Requested alongside the Content string. Nothing here derives one from the other, and
        /// this structured form is not copied into the inputs.
        /// </summary>
        public _DeviceEvidenceContent EvidenceContent { get; set; }

        public string Signature { get; set; }

        /// <summary>
        /// Non-nullable, so a response without uploadTime leaves DateTime.MinValue, and
        /// ToGraphQLInputs passes that value on.
        /// </summary>
        public DateTime UploadTime { get; set; }

        public EvidenceStatus Status { get; set; }

        public List<string> LinkedIds { get; set; }

        /// <summary>
        /// Null when the response did not carry isCopy, which is distinct from an explicit false.
        /// </summary>
        public bool? IsCopy { get; set; }

        public _DeviceEvidenceInputs ToGraphQLInputs() => new _DeviceEvidenceInputs(this);
    }

    public class _DeviceEvidenceInputs
    {

        public string PartitionId { get; set; }

        public string DeviceId { get; set; }

        public string DeviceDomainId { get; set; }

        public string DeviceAppEvidenceSetId { get; set; }

        public string EvidenceSetId { get; set; }

        public string LegalEntityId { get; set; }

        public string Hash { get; set; }

        public string Content { get; set; }

        public string Signature { get; set; }

        public DateTime UploadTime { get; set; }

        public EvidenceStatus Status { get; set; }

        public List<string> LinkedIds { get; set; }

        public bool? IsCopy { get; set; }

        /// <summary>
        /// Copies field by field from the source; a null argument throws NullReferenceException at
        /// the first read.
        /// </summary>
        public _DeviceEvidenceInputs(_DeviceEvidence deviceEvidence)
        {
            this.PartitionId = deviceEvidence.PartitionId;
            this.DeviceId = deviceEvidence.DeviceId;
            this.DeviceDomainId = deviceEvidence.DeviceDomainId;
            this.DeviceAppEvidenceSetId = deviceEvidence.DeviceAppEvidenceSetId;
            this.EvidenceSetId = deviceEvidence.EvidenceSetId;
            this.LegalEntityId = deviceEvidence.LegalEntityId;
            this.Hash = deviceEvidence.Hash;
            this.Content = deviceEvidence.Content;
            this.Signature = deviceEvidence.Signature;
            this.UploadTime = deviceEvidence.UploadTime;
            this.Status = deviceEvidence.Status;
            // Assigns the same list instance, so later changes to LinkedIds on either object show
            // in both.
            this.LinkedIds = deviceEvidence.LinkedIds;
            this.IsCopy = deviceEvidence.IsCopy;
        }

        /// <summary>
        /// Leaves every reference null, UploadTime at DateTime.MinValue and Status at its zero
        /// value, for callers that set fields one by one.
        /// </summary>
        public _DeviceEvidenceInputs()
        {

        }
    }

    public class DeviceEvidenceResult
    {
        [JsonProperty(PropertyName = "deviceEvidence")]
        public _DeviceEvidence DeviceEvidence { get; set; }

        public DeviceEvidenceResult()
        {
        }
    }

    public class DeviceEvidenceConnection : Connection<_DeviceEvidence>
    {

        public DeviceEvidenceConnection()
        {
        }
    }

    public class DeviceEvidenceConnectionResult
    {
        [JsonProperty(PropertyName = "deviceEvidenceConnection")]
        public DeviceEvidenceConnection DeviceEvidenceConnection { get; set; }

        /// <summary>
        /// Shorthand for DeviceEvidenceConnection. JsonIgnore keeps it out of serialization, so the
        /// connection is not written twice under a second key.
        /// </summary>
        [JsonIgnore]
        public DeviceEvidenceConnection Connection { get => this.DeviceEvidenceConnection; }
    }
}
