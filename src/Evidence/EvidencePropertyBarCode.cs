/*
 * Barcode variant of an evidence property. The subclass adds the fields requested by the
 * EvidencePropertyBarCode fragment, reports "barcode" as its discriminator, and converts to an
 * inputs class that carries both the common and the barcode fields. The result wrapper accepts the
 * object under either the "evidencePropertyBarCode" key or the generic "evidenceProperty" key.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using System.Collections.Generic;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _EvidencePropertyBarCode : _EvidenceProperty, _IEvidenceProperty
    {

        /// <summary>
        /// Copied into the inputs as the same list instance, so edits to either show in both.
        /// </summary>
        public List<BarcodeFormat> Formats { get; set; }

        public BarcodeReader? Reader { get; set; }

        public string TopText { get; set; }

        public string BottomText { get; set; }

        public long? Height { get; set; }

        public long? Width { get; set; }

        public override string _GetTypeDiscriminator() => "barcode"; 

        /// <summary>
        /// Hides the base ToGraphQLInputs, so it runs only when the call is made through an
        /// _EvidencePropertyBarCode reference.
        /// </summary>
        public _EvidencePropertyBarCodeInputs ToGraphQLInputs() => new _EvidencePropertyBarCodeInputs(this); 
    }

    public class _EvidencePropertyBarCodeInputs : _EvidencePropertyInputs
    {

        public List<BarcodeFormat> Formats { get; set; }

        public BarcodeReader? Reader { get; set; }

        public string TopText { get; set; }

        public string BottomText { get; set; }

        public long? Height { get; set; }

        public long? Width { get; set; }

        /// <summary>
        /// The base constructor copies the common fields before the barcode fields are set.
        /// </summary>
        public _EvidencePropertyBarCodeInputs(_EvidencePropertyBarCode evidencePropertyBarCode) : base(evidencePropertyBarCode) 
        {
            this.Formats = evidencePropertyBarCode.Formats;
            this.Reader = evidencePropertyBarCode.Reader;
            this.TopText = evidencePropertyBarCode.TopText;
            this.BottomText = evidencePropertyBarCode.BottomText;
            this.Height = evidencePropertyBarCode.Height;
            this.Width = evidencePropertyBarCode.Width;
        }

        public _EvidencePropertyBarCodeInputs() : base()
        {

        }
    }

    public class EvidencePropertyBarCodeResult
    {
        [JsonProperty(PropertyName = "evidencePropertyBarCode")]
        public _EvidencePropertyBarCode EvidencePropertyBarCode { get; set; }

        /// <summary>
        /// Alias over the same backing property: a response using either key fills
        /// EvidencePropertyBarCode, and serializing writes the object under both keys.
        /// </summary>
        [JsonProperty(PropertyName = "evidenceProperty")]
        public _EvidencePropertyBarCode EvidenceProperty { get => EvidencePropertyBarCode; set => EvidencePropertyBarCode = value; }
    }

    public class EvidencePropertyBarCodeConnection : Connection<_EvidencePropertyBarCode>
    {

        public EvidencePropertyBarCodeConnection()
        {
        }
    }

    public class EvidencePropertyBarCodeConnectionResult
    {
        [JsonProperty(PropertyName = "evidencePropertyBarCodeConnection")]
        public EvidencePropertyBarCodeConnection EvidencePropertyBarCodeConnection { get; set; }

        [JsonIgnore]
        public EvidencePropertyBarCodeConnection Connection { get => this.EvidencePropertyBarCodeConnection; }
    }
}
