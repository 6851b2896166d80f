namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;

    /// <summary>
    /// Identification element for a Enterprise
    /// </summary>
    public class _DS_IMS_Enterprise : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Converts the object to its inputs object
        /// </summary>
        /// <returns>The inputs representation</returns>
        public _DS_IMS_EnterpriseInputs ToGraphQLInputs() => new(this);
    }

    /// <summary>
    /// Inputs for connecting a DS_IMS_Enterprise entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_IMS_EnterpriseInputs : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_IMS_EnterpriseInputs"/> class
        /// </summary>
        /// <param name="dsImsEnterprise">The object to copy properties from</param>
        public _DS_IMS_EnterpriseInputs(_DS_IMS_Enterprise dsImsEnterprise)
        {
          // Name and Key are copied unchanged. Nothing here derives Key from Name, or the other
          // way round.
          Name = dsImsEnterprise.Name;
          Key = dsImsEnterprise.Key;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_IMS_EnterpriseInputs"/> class
        /// </summary>
        public _DS_IMS_EnterpriseInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_IMS_EnterpriseResult
    {
        /// <summary>
        /// Gets or sets the DS_IMS_Enterprise entity
        /// </summary>
        [JsonProperty("dsImsEnterprise")]
        public _DS_IMS_Enterprise DS_IMS_Enterprise { get; set; }
    }
}
