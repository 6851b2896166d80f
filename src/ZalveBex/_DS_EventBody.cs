namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using Newtonsoft.Json;
    using CALDATO.Core.Standard;

    /// <summary>
    /// Represents the base type for others to derive from
    /// </summary>
    public class _DS_EventBody : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Purpose
        /// </summary>
        public string Purpose { get; set; }

        /// <summary>
        /// Converts the object to its inputs object
        /// </summary>
        /// <returns>The inputs representation</returns>
        public _DS_EventBodyInputs ToGraphQLInputs() => new(this);
    }

    /// <summary>
    /// Inputs for connecting a DS_EventBody entity within GraphQL and/or AutoIN/IMS
    /// </summary>
    public class _DS_EventBodyInputs : GraphQLClientBase
    {
        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Purpose
        /// </summary>
        public string Purpose { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_EventBodyInputs"/> class
        /// </summary>
        /// <param name="dsEventBody">The object to copy properties from</param>
        public _DS_EventBodyInputs(_DS_EventBody dsEventBody)
        {
          // Both fields are copied as plain strings. An event body has no id, so it is sent only
          // as part of an event-type dictionary entry's value.
          Description = dsEventBody.Description;
          Purpose = dsEventBody.Purpose;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="_DS_EventBodyInputs"/> class
        /// </summary>
        public _DS_EventBodyInputs()
        {}
    }

    /// <summary>
    /// Represents an general result from a singleton result in GraphQL
    /// </summary>
    public class DS_EventBodyResult
    {
        /// <summary>
        /// Gets or sets the DS_EventBody entity
        /// </summary>
        [JsonProperty("dsEventBody")]
        public _DS_EventBody DS_EventBody { get; set; }
    }
}
