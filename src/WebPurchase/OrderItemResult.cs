using System.Runtime.CompilerServices;
using Newtonsoft.Json;


namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase
{
    // GraphQL output is namespace key - value shape
    public class OrderItemResult
    {
        /// <summary>
        /// Field name must match the GraphQL response key.
        /// </summary>
        [JsonProperty("orderItem")] 
        public _OrderItem OrderItem { get; set; }
    }
}
