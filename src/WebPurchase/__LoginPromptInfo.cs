using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using CALDATO.Protocols.GraphQL.Client.Types.Vouchers;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.WebPurchase
{
    /// <summary>
    /// Nonce and merchant pair sent to or received from the service for a login prompt.
    /// </summary>
    public class _LoginPromptInfo : GraphQLClientBase
    {
        public string Nonce { get; set; }

		public string Merchant { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _LoginPromptInfoInputs ToGraphQLInputs() => new _LoginPromptInfoInputs(this);
    }

    /// <summary>
    /// Input copy of _LoginPromptInfo; both fields are passed through unchanged.
    /// </summary>
    public class _LoginPromptInfoInputs : GraphQLClientBase
    {
        public _LoginPromptInfoInputs(_LoginPromptInfo loginPromptInfo)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.Nonce = loginPromptInfo.Nonce;
			this.Merchant = loginPromptInfo.Merchant;
		}

        public _LoginPromptInfoInputs()
        {
        }

        public string Nonce { get; set; }

		public string Merchant { get; set; }


    }
}
