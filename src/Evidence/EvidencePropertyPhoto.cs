/*
 * Photo variant of an evidence property. It adds the resolution and compression fields requested
 * by the EvidencePropertyPhoto fragment, reports "photo" as its discriminator and converts to an
 * inputs class holding both common and photo fields. Results can arrive under
 * "evidencePropertyPhoto" or the generic "evidenceProperty" key.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _EvidencePropertyPhoto : _EvidenceProperty, _IEvidenceProperty
    {

        public string Resolution { get; set; }

        /// <summary>
        /// Nullable decimal: null means the response did not carry compression, and it is passed on
        /// as null.
        /// </summary>
        public decimal? Compression { get; set; }

        public override string _GetTypeDiscriminator() => "photo"; 

        /// <summary>
        /// Hides the base method, so only a call through an _EvidencePropertyPhoto reference
        /// includes Resolution and Compression.
        /// </summary>
        public _EvidencePropertyPhotoInputs ToGraphQLInputs() => new _EvidencePropertyPhotoInputs(this); 
    }

    public class _EvidencePropertyPhotoInputs : _EvidencePropertyInputs
    {

        public string Resolution { get; set; }

        public decimal? Compression { get; set; }

        public _EvidencePropertyPhotoInputs(_EvidencePropertyPhoto evidencePropertyPhoto) : base(evidencePropertyPhoto) 
        {
            this.Resolution = evidencePropertyPhoto.Resolution;
            this.Compression = evidencePropertyPhoto.Compression;
        }

        public _EvidencePropertyPhotoInputs() : base()
        {

        }
    }

    public class EvidencePropertyPhotoResult
    {
        [JsonProperty(PropertyName = "evidencePropertyPhoto")]
        public _EvidencePropertyPhoto EvidencePropertyPhoto { get; set; }

        /// <summary>
        /// Shares the backing property with EvidencePropertyPhoto, so either key fills it.
        /// </summary>
        [JsonProperty(PropertyName = "evidenceProperty")]
        public _EvidencePropertyPhoto EvidenceProperty { get => EvidencePropertyPhoto; set => EvidencePropertyPhoto = value; }
    }

    public class EvidencePropertyPhotoConnection : Connection<_EvidencePropertyPhoto>
    {

        public EvidencePropertyPhotoConnection()
        {
        }
    }

    public class EvidencePropertyPhotoConnectionResult
    {
        [JsonProperty(PropertyName = "evidencePropertyPhotoConnection")]
        public EvidencePropertyPhotoConnection EvidencePropertyPhotoConnection { get; set; }

        [JsonIgnore]
        public EvidencePropertyPhotoConnection Connection { get => this.EvidencePropertyPhotoConnection; }
    }
}
