/*
 * HTML static-document signature variant of an evidence property. It adds the fields of the
 * EvidencePropertyHtmlStaticDocSignature fragment, the "htmlstaticdocsignature" discriminator and
 * a matching inputs class that carries both common and subtype fields. Android and iOS settings
 * are kept in separate properties and copied independently. The result wrapper accepts the object
 * under its own key or the generic "evidenceProperty" key, and the connection wrapper reads
 * "evidencePropertyHtmlStaticDocSignatureConnection".
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _EvidencePropertyHtmlStaticDocSignature : _EvidenceProperty, _IEvidenceProperty
    {

        public string DocHash { get; set; }

        public string AndroidBodyStyle { get; set; }

        public string IOSBodyStyle { get; set; }

        /// <summary>
        /// Nullable, so null means the response did not carry the value; the same holds for the
        /// other nullable fields here.
        /// </summary>
        public bool? WetSignature { get; set; }

        /// <summary>
        /// Copied to the inputs unchanged; nothing here relates it to MinimumNameLength.
        /// </summary>
        public FieldRequirement? NameRequirement { get; set; }

        public long? MinimumNameLength { get; set; }

        public string AndroidAcceptanceHtml { get; set; }

        public long? AndroidInitialScale { get; set; }

        public string IOSAcceptanceHtml { get; set; }

        public override string _GetTypeDiscriminator() => "htmlstaticdocsignature"; 

        /// <summary>
        /// Hides the base ToGraphQLInputs, so a call through an _EvidenceProperty reference returns
        /// only the common fields, without these nine.
        /// </summary>
        public _EvidencePropertyHtmlStaticDocSignatureInputs ToGraphQLInputs() => new _EvidencePropertyHtmlStaticDocSignatureInputs(this); 
    }

    public class _EvidencePropertyHtmlStaticDocSignatureInputs : _EvidencePropertyInputs
    {

        public string DocHash { get; set; }

        public string AndroidBodyStyle { get; set; }

        public string IOSBodyStyle { get; set; }

        public bool? WetSignature { get; set; }

        public FieldRequirement? NameRequirement { get; set; }

        public long? MinimumNameLength { get; set; }

        public string AndroidAcceptanceHtml { get; set; }

        public long? AndroidInitialScale { get; set; }

        public string IOSAcceptanceHtml { get; set; }

        /// <summary>
        /// The base constructor copies the common fields first; every subtype field is then copied
        /// as is, with no conversion and no defaulting of nulls.
        /// </summary>
        public _EvidencePropertyHtmlStaticDocSignatureInputs(_EvidencePropertyHtmlStaticDocSignature evidencePropertyHtmlStaticDocSignature) : base(evidencePropertyHtmlStaticDocSignature) 
        {
            this.DocHash = evidencePropertyHtmlStaticDocSignature.DocHash;
            this.AndroidBodyStyle = evidencePropertyHtmlStaticDocSignature.AndroidBodyStyle;
            this.IOSBodyStyle = evidencePropertyHtmlStaticDocSignature.IOSBodyStyle;
            this.WetSignature = evidencePropertyHtmlStaticDocSignature.WetSignature;
            this.NameRequirement = evidencePropertyHtmlStaticDocSignature.NameRequirement;
            this.MinimumNameLength = evidencePropertyHtmlStaticDocSignature.MinimumNameLength;
            this.AndroidAcceptanceHtml = evidencePropertyHtmlStaticDocSignature.AndroidAcceptanceHtml;
            this.AndroidInitialScale = evidencePropertyHtmlStaticDocSignature.AndroidInitialScale;
            this.IOSAcceptanceHtml = evidencePropertyHtmlStaticDocSignature.IOSAcceptanceHtml;
        }

        /// <summary>
        /// Leaves every subtype field null for callers that set them one by one.
        /// </summary>
        public _EvidencePropertyHtmlStaticDocSignatureInputs() : base()
        {

        }
    }

    public class EvidencePropertyHtmlStaticDocSignatureResult
    {
        [JsonProperty(PropertyName = "evidencePropertyHtmlStaticDocSignature")]
        public _EvidencePropertyHtmlStaticDocSignature EvidencePropertyHtmlStaticDocSignature { get; set; }

        /// <summary>
        /// Alias over the same backing property, so either JSON key fills it; serializing writes
        /// the object under both keys.
        /// </summary>
        [JsonProperty(PropertyName = "evidenceProperty")]
        public _EvidencePropertyHtmlStaticDocSignature EvidenceProperty { get => EvidencePropertyHtmlStaticDocSignature; set => EvidencePropertyHtmlStaticDocSignature = value; }
    }

    public class EvidencePropertyHtmlStaticDocSignatureConnection : Connection<_EvidencePropertyHtmlStaticDocSignature>
    {

        public EvidencePropertyHtmlStaticDocSignatureConnection()
        {
        }
    }

    public class EvidencePropertyHtmlStaticDocSignatureConnectionResult
    {
        [JsonProperty(PropertyName = "evidencePropertyHtmlStaticDocSignatureConnection")]
        public EvidencePropertyHtmlStaticDocSignatureConnection EvidencePropertyHtmlStaticDocSignatureConnection { get; set; }

        /// <summary>
        /// JsonIgnore keeps this shorthand from being serialized as a second copy of the
        /// connection.
        /// </summary>
        [JsonIgnore]
        public EvidencePropertyHtmlStaticDocSignatureConnection Connection { get => this.EvidencePropertyHtmlStaticDocSignatureConnection; }
    }
}
