using System.Runtime.CompilerServices;
using Newtonsoft.Json;


namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
    // GraphQL output is namespace key - value shape
    public class MethodsResult
    {
        /// <summary>
        /// Field name must match the GraphQL response key.
        /// </summary>
        [JsonProperty("methods")] 
        public _Methods Methods { get; set; }
    }
}
