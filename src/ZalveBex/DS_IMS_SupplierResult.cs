using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

// Auto-generated. Do not edit!
public class DS_IMS_SupplierResult
{
    [JsonProperty("dsImsSupplier")]
    public _DS_IMS_Supplier DS_IMS_Supplier { get; set; }
}
