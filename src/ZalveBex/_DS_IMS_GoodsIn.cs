namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;

    /// <summary>
    /// Represents a goods-in record in IMS
    /// </summary>
    public class _DS_IMS_GoodsIn : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Enterprise
        /// </summary>
        public _DS_IMS_Reference Enterprise { get; set; }

        /// <summary>
        /// Gets or sets the Order
        /// </summary>
        public _DS_IMS_Reference Order { get; set; }

        /// <summary>
        /// Gets or sets the Supplier
        /// </summary>
        public _DS_IMS_Reference Supplier { get; set; }

        /// <summary>
        /// Gets or sets the SupplierCode
        /// </summary>
        public string SupplierCode { get; set; }

        /// <summary>
        /// Gets or sets the Temperature
        /// </summary>
        public decimal? Temperature { get; set; }

        /// <summary>
        /// Gets or sets the Items
        /// </summary>
        public List<_DS_IMS_GoodsInItem> Items { get; set; }

        /// <summary>
        /// Converts the object to its inputs object
        /// </summary>
        /// <returns>The inputs representation</returns>
        public _DS_IMS_GoodsInInputs ToGraphQLInputs() => new(this);
    }

    /// <summary>
    /// Inputs for connecting a DS_IMS_GoodsIn entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_IMS_GoodsInInputs : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Enterprise
        /// </summary>
        public _DS_IMS_ReferenceInputs Enterprise { get; set; }

        /// <summary>
        /// Gets or sets the Order
        /// </summary>
        public _DS_IMS_ReferenceInputs Order { get; set; }

        /// <summary>
        /// Gets or sets the Supplier
        /// </summary>
        public _DS_IMS_ReferenceInputs Supplier { get; set; }

        /// <summary>
        /// Gets or sets the SupplierCode
        /// </summary>
        public string SupplierCode { get; set; }

        /// <summary>
        /// Gets or sets the Temperature
        /// </summary>
        public decimal? Temperature { get; set; }

        /// <summary>
        /// Gets or sets the Items
        /// </summary>
        public List<_DS_IMS_GoodsInItemInputs> Items { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_IMS_GoodsInInputs"/> class
        /// </summary>
        /// <param name="dsImsGoodsIn">The object to copy properties from</param>
        public _DS_IMS_GoodsInInputs(_DS_IMS_GoodsIn dsImsGoodsIn)
        {
          // Enterprise, Order and Supplier must all be non-null, because ToGraphQLInputs is called
          // on each directly. A record missing any one of these references fails during
          // conversion.
          Enterprise = dsImsGoodsIn.Enterprise.ToGraphQLInputs();
          Order = dsImsGoodsIn.Order.ToGraphQLInputs();
          Supplier = dsImsGoodsIn.Supplier.ToGraphQLInputs();
          // SupplierCode is kept apart from the Supplier reference and copied as read. The two are
          // not checked against each other.
          SupplierCode = dsImsGoodsIn.SupplierCode;
          // Temperature stays a nullable decimal, so "no reading" (null) is kept separate from a
          // reading of 0.
          Temperature = dsImsGoodsIn.Temperature;
          // Items must be non-null, and so must every entry in it. Order and count are kept, for
          // example 2 items in give 2 items out, and an empty list stays empty.
          Items = dsImsGoodsIn.Items.Select(x => x.ToGraphQLInputs()).ToList();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_IMS_GoodsInInputs"/> class
        /// </summary>
        public _DS_IMS_GoodsInInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_IMS_GoodsInResult
    {
        /// <summary>
        /// Gets or sets the DS_IMS_GoodsIn entity
        /// </summary>
        [JsonProperty("dsImsGoodsIn")]
        public _DS_IMS_GoodsIn DS_IMS_GoodsIn { get; set; }
    }
}
