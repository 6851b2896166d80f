using System.Collections.Generic;
using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
    /// <summary>
    /// Identification methods for entities and valuation methods for assets, both attached to a
    /// voucher.
    /// </summary>
    public class _Methods : GraphQLClientBase
    {
        public List<_EntityMethod> Entities { get; set; }

		public List<_AssetMethod> Assets { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _MethodsInputs ToGraphQLInputs() => new _MethodsInputs(this);
    }

    public class _MethodsInputs : GraphQLClientBase
    {
        /// <summary>
        /// Either list may be null, and a null list stays null instead of becoming empty.
        /// </summary>
        public _MethodsInputs(_Methods methods)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.Entities = methods.Entities?.Select(x => x.ToGraphQLInputs()).ToList();
			this.Assets = methods.Assets?.Select(x => x.ToGraphQLInputs()).ToList();
		}

        public _MethodsInputs()
        {
        }

        public List<_EntityMethodInputs> Entities { get; set; }

		public List<_AssetMethodInputs> Assets { get; set; }


    }
}
