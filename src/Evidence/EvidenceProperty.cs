/*
 * Base model for evidence property definitions read over GraphQL. Its selection set asks for
 * __typename and uses inline fragments, so one query returns the common fields of every property
 * plus the fields of whichever subtype the server holds (text, pick list, photo, barcode,
 * signature or HTML document signature). ToGraphQLInputs copies the common scalar fields into
 * _EvidencePropertyInputs, which each subtype's inputs class extends.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _EvidenceProperty : GraphQLEntityBase, _IEvidenceProperty
    {
        /// <summary>
        /// Each "... on" fragment contributes fields only when the returned object is of that
        /// GraphQL type; the subtype classes in this namespace declare the matching properties.
        /// </summary>
        public const string GraphQLFields = "{__typename id evidencePropertyId partitionId partition{id key} key label propertyType required ... on EvidencePropertyText{placeholder multiline} ... on EvidencePropertyPickList{headerText values multiSelect} ... on EvidencePropertyPhoto{resolution compression} ... on EvidencePropertyBarCode{formats reader topText bottomText height width} ... on EvidencePropertySignature{imageFormat crop strokeWidth padding nameRequirement placeholder} ... on EvidencePropertyHtmlStaticDocSignature{docHash androidBodyStyle iosBodyStyle wetSignature nameRequirement minimumNameLength androidAcceptanceHtml androidInitialScale iosAcceptanceHtml}}";
        /// <summary>
        /// Same selection plus the _context block; the two literals are maintained separately.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{__typename id evidencePropertyId partitionId partition{id key} key label propertyType required ... on EvidencePropertyText{placeholder multiline} ... on EvidencePropertyPickList{headerText values multiSelect} ... on EvidencePropertyPhoto{resolution compression} ... on EvidencePropertyBarCode{formats reader topText bottomText height width} ... on EvidencePropertySignature{imageFormat crop strokeWidth padding nameRequirement placeholder} ... on EvidencePropertyHtmlStaticDocSignature{docHash androidBodyStyle iosBodyStyle wetSignature nameRequirement minimumNameLength androidAcceptanceHtml androidInitialScale iosAcceptanceHtml} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        /// <summary>
        /// Receives the type name requested through __typename, which shows which fragment's fields
        /// the response carries.
        /// </summary>
        [JsonProperty(PropertyName = "__typeName")]
        public string _TypeName { get; set; }

        public string PartitionId { get; set; }

        public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }

        public string Key { get; set; }

        public string Label { get; set; }

        public EvidencePropertyType PropertyType { get; set; }

        /// <summary>
        /// Non-nullable, so an absent required field reads as false.
        /// </summary>
        public bool Required { get; set; }

        /// <summary>
        /// Subtype classes declare their own ToGraphQLInputs, which hides this one rather than
        /// overriding it. The method chosen therefore depends on the variable's static type:
        /// through an _EvidenceProperty reference it returns only the common fields.
        /// </summary>
        public _EvidencePropertyInputs ToGraphQLInputs() => new _EvidencePropertyInputs(this); 
    }

    public class _EvidencePropertyInputs
    {

        public string PartitionId { get; set; }

        public string Key { get; set; }

        public string Label { get; set; }

        public EvidencePropertyType PropertyType { get; set; }

        public bool Required { get; set; }

        /// <summary>
        /// Copies the five common fields and drops the Partition object. Subtype inputs run this
        /// first through their base(...) call.
        /// </summary>
        public _EvidencePropertyInputs(_EvidenceProperty evidenceProperty)
        {
            this.PartitionId = evidenceProperty.PartitionId;
            this.Key = evidenceProperty.Key;
            this.Label = evidenceProperty.Label;
            this.PropertyType = evidenceProperty.PropertyType;
            this.Required = evidenceProperty.Required;
        }

        /// <summary>
        /// Leaves strings null, PropertyType at its zero value and Required false.
        /// </summary>
        public _EvidencePropertyInputs()
        {

        }
    }

    public class EvidencePropertyResult
    {
        [JsonProperty(PropertyName = "evidenceProperty")]
        public _EvidenceProperty EvidenceProperty { get; set; }

        public EvidencePropertyResult()
        {
        }
    }

    public class EvidencePropertyConnection : Connection<_EvidenceProperty>
    {

        public EvidencePropertyConnection()
        {
        }
    }

    public class EvidencePropertyConnectionResult
    {
        [JsonProperty(PropertyName = "evidencePropertyConnection")]
        public EvidencePropertyConnection EvidencePropertyConnection { get; set; }

        [JsonIgnore]
        public EvidencePropertyConnection Connection { get => this.EvidencePropertyConnection; }
    }
}
