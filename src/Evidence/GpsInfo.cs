using Newtonsoft.Json;
using CALDATO.Core.Standard;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _GpsInfo : CALDATO.Core.Standard.GraphQLClientBase
    {
        /// <summary>
        /// The Latitude property
        /// </summary>
        public double? Latitude { get; set; }
        /// <summary>
        /// The Longitude property
        /// </summary>
        public double? Longitude { get; set; }
        /// <summary>
        /// The Accuracy property
        /// </summary>
        public double? Accuracy { get; set; }
        /// <summary>
        /// The SecsSinceCapture property
        /// </summary>
        public long? SecsSinceCapture { get; set; }
        /// <summary>
        /// The CaptureInfo property
        /// </summary>
        public string CaptureInfo { get; set; }
		/// <summary>
		/// Outputs an instance of _GpsInfoInputs populated with the same property values.
		/// </summary>
		/// <returns>A _GpsInfoInputs with the same values.</returns>
		public _GpsInfoInputs ToGraphQLInputs()
		    => new _GpsInfoInputs(this);
    }

    public class _GpsInfoInputs : GraphQLClientBase
    {

        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public double? Accuracy { get; set; }

        public long? SecsSinceCapture { get; set; }

        public string CaptureInfo { get; set; }

        /// <summary>
        /// Copies each field one to one, so a null gpsInfo throws before any field is set.
        /// </summary>
        public _GpsInfoInputs(_GpsInfo gpsInfo)
        {
            this.Latitude = gpsInfo.Latitude;
            this.Longitude = gpsInfo.Longitude;
            this.Accuracy = gpsInfo.Accuracy;
            this.SecsSinceCapture = gpsInfo.SecsSinceCapture;
            this.CaptureInfo = gpsInfo.CaptureInfo;
        }

        /// <summary>
        /// Parameterless form leaves every value null, which lets a serializer fill the object.
        /// </summary>
        public _GpsInfoInputs()
        {

        }
    }

    /// <summary>
    /// Wraps a response whose payload sits under the JSON key "gpsInfo".
    /// </summary>
    public class GpsInfoResult
    {
        [JsonProperty(PropertyName = "gpsInfo")]
        public _GpsInfo GpsInfo { get; set; }

        public GpsInfoResult()
        {
        }
    }
}
