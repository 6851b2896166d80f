using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using CALDATO.Protocols.GraphQL.Client.Types.Vouchers;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase
{
    /// <summary>
    /// Login result, holding the session and the order that is currently active.
    /// </summary>
    public class _WebPurchaseLoginResponse : GraphQLClientBase
    {
        public string SessionId { get; set; }

		public string ActiveOrderId { get; set; }

		public _WebPurchaseOrder ActiveOrder { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _WebPurchaseLoginResponseInputs ToGraphQLInputs() => new _WebPurchaseLoginResponseInputs(this);
    }

    /// <summary>
    /// Sends only the identifiers. The nested ActiveOrder object is not copied.
    /// </summary>
    public class _WebPurchaseLoginResponseInputs : GraphQLClientBase
    {
        public _WebPurchaseLoginResponseInputs(_WebPurchaseLoginResponse webPurchaseLoginResponse)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.SessionId = webPurchaseLoginResponse.SessionId;
			this.ActiveOrderId = webPurchaseLoginResponse.ActiveOrderId;
		}

        public _WebPurchaseLoginResponseInputs()
        {
        }

        public string SessionId { get; set; }

		public string ActiveOrderId { get; set; }


    }
}
