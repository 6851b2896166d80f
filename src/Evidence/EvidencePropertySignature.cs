/*
 * Signature variant of an evidence property. It adds image format, crop, stroke width, padding,
 * name requirement and placeholder from the EvidencePropertySignature fragment, reports
 * "signature" as its discriminator and converts to an inputs class carrying common and signature
 * fields. Results can arrive under "evidencePropertySignature" or the generic "evidenceProperty"
 * key.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _EvidencePropertySignature : _EvidenceProperty, _IEvidenceProperty
    {

        /// <summary>
        /// All subtype fields except Placeholder are nullable value types, where null means the
        /// response did not carry them; they are passed on unchanged.
        /// </summary>
        public SignatureImageFormat? ImageFormat { get; set; }

        public bool? Crop { get; set; }

        public double? StrokeWidth { get; set; }

        public double? Padding { get; set; }

        public FieldRequirement? NameRequirement { get; set; }

        public string Placeholder { get; set; }

        public override string _GetTypeDiscriminator() => "signature"; 

        /// <summary>
        /// Hides the base method, so a call through an _EvidenceProperty reference returns only the
        /// common fields, without these six.
        /// </summary>
        public _EvidencePropertySignatureInputs ToGraphQLInputs() => new _EvidencePropertySignatureInputs(this); 
    }

    public class _EvidencePropertySignatureInputs : _EvidencePropertyInputs
    {

        public SignatureImageFormat? ImageFormat { get; set; }

        public bool? Crop { get; set; }

        public double? StrokeWidth { get; set; }

        public double? Padding { get; set; }

        public FieldRequirement? NameRequirement { get; set; }

        public string Placeholder { get; set; }

        /// <summary>
        /// The base constructor copies the common fields first; the six subtype fields follow
        /// without conversion.
        /// </summary>
        public _EvidencePropertySignatureInputs(_EvidencePropertySignature evidencePropertySignature) : base(evidencePropertySignature) 
        {
            this.ImageFormat = evidencePropertySignature.ImageFormat;
            this.Crop = evidencePropertySignature.Crop;
            this.StrokeWidth = evidencePropertySignature.StrokeWidth;
            this.Padding = evidencePropertySignature.Padding;
            this.NameRequirement = evidencePropertySignature.NameRequirement;
            this.Placeholder = evidencePropertySignature.Placeholder;
        }

        public _EvidencePropertySignatureInputs() : base()
        {

        }
    }

    public class EvidencePropertySignatureResult
    {
        [JsonProperty(PropertyName = "evidencePropertySignature")]
        public _EvidencePropertySignature EvidencePropertySignature { get; set; }

        /// <summary>
        /// Alias over the same backing property, so either key fills it and serializing writes
        /// both.
        /// </summary>
        [JsonProperty(PropertyName = "evidenceProperty")]
        public _EvidencePropertySignature EvidenceProperty { get => EvidencePropertySignature; set => EvidencePropertySignature = value; }
    }

    public class EvidencePropertySignatureConnection : Connection<_EvidencePropertySignature>
    {

        public EvidencePropertySignatureConnection()
        {
        }
    }

    public class EvidencePropertySignatureConnectionResult
    {
        [JsonProperty(PropertyName = "evidencePropertySignatureConnection")]
        public EvidencePropertySignatureConnection EvidencePropertySignatureConnection { get; set; }

        /// <summary>
        /// JsonIgnore keeps this shorthand out of serialization.
        /// </summary>
        [JsonIgnore]
        public EvidencePropertySignatureConnection Connection { get => this.EvidencePropertySignatureConnection; }
    }
}
