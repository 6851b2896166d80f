/*
 * Models a snapshot of an evidence-set configuration tied to a device-app evidence set, an owner
 * and a device. It also defines the input form built from it and a wrapper that Newtonsoft.Json
 * fills from the "evidenceConfigSnapshot" key. Unlike the nested objects in the device evidence
 * model, the nested EvidenceSetConfig is converted into its own inputs type rather than dropped.
 * The Owner and Device objects are reduced to their ids.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _EvidenceConfigSnapshot : GraphQLClientBase
    {

        public string DeviceAppEvidenceSetId { get; set; }

        public _DeviceAppEvidenceSet DeviceAppEvidenceSet { get; set; }

        public _EvidenceSetConfig EvidenceSetConfig { get; set; }

        public string OwnerId { get; set; }

        public CALDATO.Protocols.GraphQL.Client.Types.UserProfile._UserIdentity Owner { get; set; }

        public string DeviceId { get; set; }

        public CALDATO.Protocols.GraphQL.Client.Types.DeviceManager._Device Device { get; set; }

        public _EvidenceConfigSnapshotInputs ToGraphQLInputs() => new _EvidenceConfigSnapshotInputs(this);
    }

    public class _EvidenceConfigSnapshotInputs : GraphQLClientBase
    {

        public string DeviceAppEvidenceSetId { get; set; }

        public _EvidenceSetConfigInputs EvidenceSetConfig { get; set; }

        public string OwnerId { get; set; }

        public string DeviceId { get; set; }

        public _EvidenceConfigSnapshotInputs(_EvidenceConfigSnapshot evidenceConfigSnapshot)
        {
            this.DeviceAppEvidenceSetId = evidenceConfigSnapshot.DeviceAppEvidenceSetId;
            // Calls ToGraphQLInputs on the nested config, so a snapshot whose EvidenceSetConfig is
            // null throws NullReferenceException here.
            this.EvidenceSetConfig = evidenceConfigSnapshot.EvidenceSetConfig.ToGraphQLInputs();
            this.OwnerId = evidenceConfigSnapshot.OwnerId;
            this.DeviceId = evidenceConfigSnapshot.DeviceId;
        }

        /// <summary>
        /// Leaves all four fields null for callers that fill them one by one.
        /// </summary>
        public _EvidenceConfigSnapshotInputs()
        {

        }
    }

    public class EvidenceConfigSnapshotResult
    {
        [JsonProperty(PropertyName = "evidenceConfigSnapshot")]
        public _EvidenceConfigSnapshot EvidenceConfigSnapshot { get; set; }

        public EvidenceConfigSnapshotResult()
        {
        }
    }
}
