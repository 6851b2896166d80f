namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;

    /// <summary>
    /// Represents the base type for others to derive from
    /// </summary>
    public class _DS_TemperatureLimit : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Limit
        /// </summary>
        public long Limit { get; set; }

        /// <summary>
        /// Gets or sets the UOM
        /// </summary>
        public string UOM { get; set; }

        /// <summary>
        /// Converts the object to its inputs object
        /// </summary>
        /// <returns>The inputs representation</returns>
        public _DS_TemperatureLimitInputs ToGraphQLInputs() => new(this);
    }

    /// <summary>
    /// Inputs for connecting a DS_TemperatureLimit entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_TemperatureLimitInputs : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Limit
        /// </summary>
        public long Limit { get; set; }

        /// <summary>
        /// Gets or sets the UOM
        /// </summary>
        public string UOM { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_TemperatureLimitInputs"/> class
        /// </summary>
        /// <param name="dsTemperatureLimit">The object to copy properties from</param>
        public _DS_TemperatureLimitInputs(_DS_TemperatureLimit dsTemperatureLimit)
        {
          // Limit is a whole number (long). A value such as 4 stays 4, and fractional limits
          // cannot be held by this type.
          Limit = dsTemperatureLimit.Limit;
          // UOM is copied as given and pairs with Limit. It is a key into the temperature-unit
          // dictionary, for example so that 4 with one UOM and 4 with another mean different
          // things.
          UOM = dsTemperatureLimit.UOM;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_TemperatureLimitInputs"/> class
        /// </summary>
        public _DS_TemperatureLimitInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_TemperatureLimitResult
    {
        /// <summary>
        /// Gets or sets the DS_TemperatureLimit entity
        /// </summary>
        [JsonProperty("dsTemperatureLimit")]
        public _DS_TemperatureLimit DS_TemperatureLimit { get; set; }
    }
}
