using System.Linq;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
// ReSharper disable once CheckNamespace
namespace CALDATO.Protocols.GraphQL.Client.Types.Vouchers
{
    /// <summary>
    /// Identification and valuation method, with its services, for one asset.
    /// </summary>
    public class _AssetMethod : GraphQLClientBase
    {
        public string AssetType { get; set; }

		public string AssetId { get; set; }

		public string IdMethod { get; set; }

		public string IdService { get; set; }

		public string Valuation { get; set; }

		public string ValuationService { get; set; }



        // this is used when sending the object as JSON, to avoid the serializer to send properties it does not need 
        public _AssetMethodInputs ToGraphQLInputs() => new _AssetMethodInputs(this);
    }

    public class _AssetMethodInputs : GraphQLClientBase
    {
        /// <summary>
        /// Input copy of _AssetMethod. Every field is passed through unchanged.
        /// </summary>
        public _AssetMethodInputs(_AssetMethod assetMethod)
        {
            // all properties are copied from the object whose only purpose is to make client API callers
            // be able to use . instead of -> and get intellisense in VS
            this.AssetType = assetMethod.AssetType;
			this.AssetId = assetMethod.AssetId;
			this.IdMethod = assetMethod.IdMethod;
			this.IdService = assetMethod.IdService;
			this.Valuation = assetMethod.Valuation;
			this.ValuationService = assetMethod.ValuationService;
		}

        public _AssetMethodInputs()
        {
        }

        public string AssetType { get; set; }

		public string AssetId { get; set; }

		public string IdMethod { get; set; }

		public string IdService { get; set; }

		public string Valuation { get; set; }

		public string ValuationService { get; set; }


    }
}
