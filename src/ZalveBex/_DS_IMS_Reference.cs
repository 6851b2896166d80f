namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;

    /// <summary>
    /// Identification element to reference other IMS documents
    /// </summary>
    public class _DS_IMS_Reference : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Entity
        /// </summary>
        public string Entity { get; set; }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the DocumentType
        /// </summary>
        public string DocumentType { get; set; }

        /// <summary>
        /// Converts the object to its inputs object
        /// </summary>
        /// <returns>The inputs representation</returns>
        public _DS_IMS_ReferenceInputs ToGraphQLInputs() => new(this);
    }

    /// <summary>
    /// Inputs for connecting a DS_IMS_Reference entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_IMS_ReferenceInputs : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Entity
        /// </summary>
        public string Entity { get; set; }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the DocumentType
        /// </summary>
        public string DocumentType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_IMS_ReferenceInputs"/> class
        /// </summary>
        /// <param name="dsImsReference">The object to copy properties from</param>
        public _DS_IMS_ReferenceInputs(_DS_IMS_Reference dsImsReference)
        {
          // All four fields are copied as-is. Id, Entity, Name and DocumentType together identify
          // the referenced IMS document, and none of them is checked or filled in here.
          Id = dsImsReference.Id;
          Entity = dsImsReference.Entity;
          Name = dsImsReference.Name;
          DocumentType = dsImsReference.DocumentType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_IMS_ReferenceInputs"/> class
        /// </summary>
        public _DS_IMS_ReferenceInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_IMS_ReferenceResult
    {
        /// <summary>
        /// Gets or sets the DS_IMS_Reference entity
        /// </summary>
        [JsonProperty("dsImsReference")]
        public _DS_IMS_Reference DS_IMS_Reference { get; set; }
    }
}
