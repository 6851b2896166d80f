/*
 * Pick-list variant of an evidence property. It adds the header text, the list of choices and the
 * multi-select flag from the EvidencePropertyPickList fragment, reports "picklist" as its
 * discriminator and converts to an inputs class carrying common and pick-list fields. Results can
 * arrive under "evidencePropertyPickList" or the generic "evidenceProperty" key.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using System.Collections.Generic;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _EvidencePropertyPickList : _EvidenceProperty, _IEvidenceProperty
    {

        public string HeaderText { get; set; }

        public List<string> Values { get; set; }

        /// <summary>
        /// Non-nullable, so an absent multiSelect reads as false, unlike the nullable flags of the
        /// other variants.
        /// </summary>
        public bool MultiSelect { get; set; }

        public override string _GetTypeDiscriminator() => "picklist"; 

        /// <summary>
        /// Hides the base ToGraphQLInputs, so it applies only when called through an
        /// _EvidencePropertyPickList reference.
        /// </summary>
        public _EvidencePropertyPickListInputs ToGraphQLInputs() => new _EvidencePropertyPickListInputs(this); 
    }

    public class _EvidencePropertyPickListInputs : _EvidencePropertyInputs
    {

        public string HeaderText { get; set; }

        public List<string> Values { get; set; }

        public bool MultiSelect { get; set; }

        public _EvidencePropertyPickListInputs(_EvidencePropertyPickList evidencePropertyPickList) : base(evidencePropertyPickList) 
        {
            this.HeaderText = evidencePropertyPickList.HeaderText;
            // Shares the list instance, so adding or removing values on either object changes
            // both.
            this.Values = evidencePropertyPickList.Values;
            this.MultiSelect = evidencePropertyPickList.MultiSelect;
        }

        public _EvidencePropertyPickListInputs() : base()
        {

        }
    }

    public class EvidencePropertyPickListResult
    {
        [JsonProperty(PropertyName = "evidencePropertyPickList")]
        public _EvidencePropertyPickList EvidencePropertyPickList { get; set; }

        /// <summary>
        /// Either JSON key fills the same backing property.
        /// </summary>
        [JsonProperty(PropertyName = "evidenceProperty")]
        public _EvidencePropertyPickList EvidenceProperty { get => EvidencePropertyPickList; set => EvidencePropertyPickList = value; }
    }

    public class EvidencePropertyPickListConnection : Connection<_EvidencePropertyPickList>
    {

        public EvidencePropertyPickListConnection()
        {
        }
    }

    public class EvidencePropertyPickListConnectionResult
    {
        [JsonProperty(PropertyName = "evidencePropertyPickListConnection")]
        public EvidencePropertyPickListConnection EvidencePropertyPickListConnection { get; set; }

        [JsonIgnore]
        public EvidencePropertyPickListConnection Connection { get => this.EvidencePropertyPickListConnection; }
    }
}
