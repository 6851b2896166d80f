/*
 * Binds the JSON member evidenceSetConnection to a paged set of evidence sets; the ignored
 * Connection property returns the same object under a shared name.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
  public class EvidenceSetConnection: Connection<_EvidenceSet>
  {
  }
  
  public class EvidenceSetConnectionResult
  {
    [Newtonsoft.Json.JsonProperty("evidenceSetConnection", Required = Newtonsoft.Json.Required.Default)]
    public EvidenceSetConnection EvidenceSetConnection { get; set; }

    [Newtonsoft.Json.JsonIgnore]
    public EvidenceSetConnection Connection { get => EvidenceSetConnection; }
  }
}
