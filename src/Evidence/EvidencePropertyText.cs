/*
 * Free-text variant of an evidence property. It adds placeholder and multiline from the
 * EvidencePropertyText fragment, reports "text" as its discriminator and converts to an inputs
 * class holding common and text fields. Results can arrive under "evidencePropertyText" or the
 * generic "evidenceProperty" key.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _EvidencePropertyText : _EvidenceProperty, _IEvidenceProperty
    {

        public string Placeholder { get; set; }

        /// <summary>
        /// Nullable, so null means multiline was not returned, and it is passed on as null.
        /// </summary>
        public bool? Multiline { get; set; }

        public override string _GetTypeDiscriminator() => "text"; 

        /// <summary>
        /// Hides the base method, so Placeholder and Multiline reach the inputs only when called
        /// through an _EvidencePropertyText reference.
        /// </summary>
        public _EvidencePropertyTextInputs ToGraphQLInputs() => new _EvidencePropertyTextInputs(this); 
    }

    public class _EvidencePropertyTextInputs : _EvidencePropertyInputs
    {

        public string Placeholder { get; set; }

        public bool? Multiline { get; set; }

        public _EvidencePropertyTextInputs(_EvidencePropertyText evidencePropertyText) : base(evidencePropertyText) 
        {
            this.Placeholder = evidencePropertyText.Placeholder;
            this.Multiline = evidencePropertyText.Multiline;
        }

        public _EvidencePropertyTextInputs() : base()
        {

        }
    }

    public class EvidencePropertyTextResult
    {
        [JsonProperty(PropertyName = "evidencePropertyText")]
        public _EvidencePropertyText EvidencePropertyText { get; set; }

        /// <summary>
        /// Shares the backing property with EvidencePropertyText, so either key fills it.
        /// </summary>
        [JsonProperty(PropertyName = "evidenceProperty")]
        public _EvidencePropertyText EvidenceProperty { get => EvidencePropertyText; set => EvidencePropertyText = value; }
    }

    public class EvidencePropertyTextConnection : Connection<_EvidencePropertyText>
    {

        public EvidencePropertyTextConnection()
        {
        }
    }

    public class EvidencePropertyTextConnectionResult
    {
        [JsonProperty(PropertyName = "evidencePropertyTextConnection")]
        public EvidencePropertyTextConnection EvidencePropertyTextConnection { get; set; }

        [JsonIgnore]
        public EvidencePropertyTextConnection Connection { get => this.EvidencePropertyTextConnection; }
    }
}
