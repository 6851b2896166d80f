/*
 * Wraps the GraphQL response field webPurchaseOrderConnection, a Connection of _WebPurchaseOrder,
 * and exposes it again under the shorter name Connection.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase
{
    public class WebPurchaseOrderConnection : CALDATO.Core.Standard.Connection<_WebPurchaseOrder>
    {
    }
    // GraphQL output is namespace key - value shape
    public class WebPurchaseOrderConnectionResult
    {
        [JsonProperty("webPurchaseOrderConnection")] 
        public WebPurchaseOrderConnection WebPurchaseOrderConnection { get; set; }

        /// <summary>
        /// JsonIgnore keeps this alias out of serialized output, so the connection is not written
        /// twice.
        /// </summary>
        [JsonIgnore]
        public WebPurchaseOrderConnection Connection => WebPurchaseOrderConnection;

    }
}
