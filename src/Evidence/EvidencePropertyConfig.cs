/*
 * Configures how one evidence property appears in an evidence set: its id, the resolved property,
 * a label, label visibility and whether it is required. The input form sends only the id, not the
 * resolved property object.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
  public class _EvidencePropertyConfig: GraphQLClientBase
  {
    /// <summary>evidencePropertyId</summary>
    public string EvidencePropertyId { get; set; }

    /// <summary>evidenceProperty</summary>
    public _IEvidenceProperty EvidenceProperty { get; set; }

    /// <summary>label</summary>
    public string Label { get; set; }

    /// <summary>labelVisible</summary>
    public bool? LabelVisible { get; set; }

    /// <summary>required</summary>
    public bool? Required { get; set; }
    
    public _EvidencePropertyConfigInputs ToGraphQLInputs() => new _EvidencePropertyConfigInputs(this);
  }
  
  public class _EvidencePropertyConfigInputs: GraphQLClientBase
  {
    /// <summary>
    /// EvidenceProperty is left out; the input references the property by EvidencePropertyId alone,
    /// so changes made to the nested EvidenceProperty object are not carried into the input.
    /// </summary>
    public _EvidencePropertyConfigInputs(_EvidencePropertyConfig evidencePropertyConfig)
    {
      this.EvidencePropertyId = evidencePropertyConfig.EvidencePropertyId;
      this.Label = evidencePropertyConfig.Label;
      // LabelVisible and Required are bool?, so an unset value stays null rather than becoming
      // false.
      this.LabelVisible = evidencePropertyConfig.LabelVisible;
      this.Required = evidencePropertyConfig.Required;
    }

    public _EvidencePropertyConfigInputs()
    {
    }

    /// <summary>evidencePropertyId</summary>
    public string EvidencePropertyId { get; set; }

    /// <summary>label</summary>
    public string Label { get; set; }

    /// <summary>labelVisible</summary>
    public bool? LabelVisible { get; set; }

    /// <summary>required</summary>
    public bool? Required { get; set; }
  }

  public class EvidencePropertyConfigResult
  {
    /// <summary>
    /// Optional member evidencePropertyConfig.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("evidencePropertyConfig", Required = Newtonsoft.Json.Required.Default)]
    public _EvidencePropertyConfig EvidencePropertyConfig { get; set; }
  }
}
