using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
    /// <summary>
    /// Identification requirements for one entity in a given role. RequiredSig marks whether a
    /// signature is needed.
    /// </summary>
    public class _EntityMethod : GraphQLClientBase
    {
        public string Role { get; set; }

		public string EntityId { get; set; }

		public string IdMethod { get; set; }

		public string IdService { get; set; }

		public string RequiredCredentials { get; set; }

		public bool RequiredSig { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _EntityMethodInputs ToGraphQLInputs() => new _EntityMethodInputs(this);
    }

    public class _EntityMethodInputs : GraphQLClientBase
    {
        /// <summary>
        /// Input copy of _EntityMethod. Every field is passed through unchanged.
        /// </summary>
        public _EntityMethodInputs(_EntityMethod entityMethod)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.Role = entityMethod.Role;
			this.EntityId = entityMethod.EntityId;
			this.IdMethod = entityMethod.IdMethod;
			this.IdService = entityMethod.IdService;
			this.RequiredCredentials = entityMethod.RequiredCredentials;
			this.RequiredSig = entityMethod.RequiredSig;
		}

        public _EntityMethodInputs()
        {
        }

        public string Role { get; set; }

		public string EntityId { get; set; }

		public string IdMethod { get; set; }

		public string IdService { get; set; }

		public string RequiredCredentials { get; set; }

		public bool RequiredSig { get; set; }


    }
}
