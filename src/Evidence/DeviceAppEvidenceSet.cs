namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
    public class _DeviceAppEvidenceSetConfig : CALDATO.Core.Standard.GraphQLClientBase
    {
        /// <summary>
        /// The DeviceAppEvidenceSetId property
        /// </summary>
        public string DeviceAppEvidenceSetId { get; set; }
        /// <summary>
        /// The DeviceAppEvidenceSet property
        /// </summary>
        public _DeviceAppEvidenceSet DeviceAppEvidenceSet { get; set; }
        /// <summary>
        /// The QueryTime property
        /// </summary>
        public System.DateTime QueryTime { get; set; }
		/// <summary>
		/// Outputs an instance of _DeviceAppEvidenceSetConfigInputs populated with the same property values.
		/// </summary>
		/// <returns>A _DeviceAppEvidenceSetConfigInputs with the same values.</returns>
		public _DeviceAppEvidenceSetConfigInputs ToGraphQLInputs()
		    => new _DeviceAppEvidenceSetConfigInputs(this);
    }
    /// <summary>
    /// The input form drops the nested DeviceAppEvidenceSet object and sends only its id along with
    /// QueryTime.
    /// </summary>
    public class _DeviceAppEvidenceSetConfigInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        /// <summary>
        /// The DeviceAppEvidenceSetId property
        /// </summary>
        public string DeviceAppEvidenceSetId { get; set; }
        /// <summary>
        /// The QueryTime property
        /// </summary>
        public System.DateTime QueryTime { get; set; }
        #region constructor
        public _DeviceAppEvidenceSetConfigInputs(_DeviceAppEvidenceSetConfig deviceAppEvidenceSetConfig)
        {
            this.DeviceAppEvidenceSetId = deviceAppEvidenceSetConfig.DeviceAppEvidenceSetId;
            this.QueryTime = deviceAppEvidenceSetConfig.QueryTime;
        }
        #endregion
        public _DeviceAppEvidenceSetConfigInputs() {}
    }
	
    public class DeviceAppEvidenceSetConfigResult
    {
        /// <summary>
        /// The returned _DeviceAppEvidenceSetConfig.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deviceAppEvidenceSetConfig")]
        public _DeviceAppEvidenceSetConfig DeviceAppEvidenceSetConfig { get; set; }
    }

    public class _EvidenceSetConfig : CALDATO.Core.Standard.GraphQLClientBase
    {
        /// <summary>
        /// The EvidenceSetId property
        /// </summary>
        public string EvidenceSetId { get; set; }
        /// <summary>
        /// The EvidenceSet property
        /// </summary>
        public _EvidenceSet EvidenceSet { get; set; }
        /// <summary>
        /// The Label property
        /// </summary>
        public string Label { get; set; }
        /// <summary>
        /// The ImageRef property
        /// </summary>
        public string ImageRef { get; set; }
        /// <summary>
        /// The DisplayGuide property
        /// </summary>
        public EvidenceSetDisplay DisplayGuide { get; set; }
        /// <summary>
        /// The OnlineOnly property
        /// </summary>
        public bool? OnlineOnly { get; set; }
		/// <summary>
		/// Outputs an instance of _EvidenceSetConfigInputs populated with the same property values.
		/// </summary>
		/// <returns>A _EvidenceSetConfigInputs with the same values.</returns>
		public _EvidenceSetConfigInputs ToGraphQLInputs()
		    => new _EvidenceSetConfigInputs(this);
    }
    /// <summary>
    /// The nested EvidenceSet object is left out here, and only EvidenceSetId identifies it.
    /// </summary>
    public class _EvidenceSetConfigInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        /// <summary>
        /// The EvidenceSetId property
        /// </summary>
        public string EvidenceSetId { get; set; }
        /// <summary>
        /// The Label property
        /// </summary>
        public string Label { get; set; }
        /// <summary>
        /// The ImageRef property
        /// </summary>
        public string ImageRef { get; set; }
        /// <summary>
        /// The DisplayGuide property
        /// </summary>
        public EvidenceSetDisplay DisplayGuide { get; set; }
        /// <summary>
        /// The OnlineOnly property
        /// </summary>
        public bool? OnlineOnly { get; set; }
        #region constructor
        public _EvidenceSetConfigInputs(_EvidenceSetConfig evidenceSetConfig)
        {
            this.EvidenceSetId = evidenceSetConfig.EvidenceSetId;
            this.Label = evidenceSetConfig.Label;
            this.ImageRef = evidenceSetConfig.ImageRef;
            this.DisplayGuide = evidenceSetConfig.DisplayGuide;
            this.OnlineOnly = evidenceSetConfig.OnlineOnly;
        }
        #endregion
        public _EvidenceSetConfigInputs() {}
    }
	
    public class EvidenceSetConfigResult
    {
        /// <summary>
        /// The returned _EvidenceSetConfig.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("evidenceSetConfig")]
        public _EvidenceSetConfig EvidenceSetConfig { get; set; }
    }

    public class _DeviceAppEvidenceSet : CALDATO.Core.Standard.GraphQLEntityBase
    {
        /// <summary>
        /// The fields that are passed to the server for a _DeviceAppEvidenceSet 
        /// </summary>
        public const string GraphQLFields = "{id deviceAppEvidenceSetId partitionId partition{id key} deviceAppId deviceApp{id } legalEntityId legalEntity{id key} description evidenceSets{evidenceSetId evidenceSet{id name} label imageRef displayGuide onlineOnly}}";
        public const string GraphQLFieldsWithContext = "{id deviceAppEvidenceSetId partitionId partition{id key} deviceAppId deviceApp{id } legalEntityId legalEntity{id key} description evidenceSets{evidenceSetId evidenceSet{id name} label imageRef displayGuide onlineOnly} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
        /// <summary>
        /// The PartitionId property
        /// </summary>
        public string PartitionId { get; set; }
        /// <summary>
        /// The Partition property
        /// </summary>
        public CALDATO.Protocols.GraphQL.Client.Types.EventStore._Partition Partition { get; set; }
        /// <summary>
        /// The DeviceAppId property
        /// </summary>
        public string DeviceAppId { get; set; }
        /// <summary>
        /// The DeviceApp property
        /// </summary>
        public CALDATO.Protocols.GraphQL.Client.Types.DeviceManager._DeviceApp DeviceApp { get; set; }
        /// <summary>
        /// The LegalEntityId property
        /// </summary>
        public string LegalEntityId { get; set; }
        /// <summary>
        /// The LegalEntity property
        /// </summary>
        public CALDATO.Protocols.GraphQL.Client.Types.Organization._LegalEntity LegalEntity { get; set; }
        /// <summary>
        /// The Description property
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The EvidenceSets property
        /// </summary>
        public List<_EvidenceSetConfig> EvidenceSets { get; set; }
		/// <summary>
		/// Outputs an instance of _DeviceAppEvidenceSetInputs populated with the same property values.
		/// </summary>
		/// <returns>A _DeviceAppEvidenceSetInputs with the same values.</returns>
		public _DeviceAppEvidenceSetInputs ToGraphQLInputs()
		    => new _DeviceAppEvidenceSetInputs(this);
    }
    public class _DeviceAppEvidenceSetInputs
    {
        /// <summary>
        /// The PartitionId property
        /// </summary>
        public string PartitionId { get; set; }
        /// <summary>
        /// The DeviceAppId property
        /// </summary>
        public string DeviceAppId { get; set; }
        /// <summary>
        /// The LegalEntityId property
        /// </summary>
        public string LegalEntityId { get; set; }
        /// <summary>
        /// The Description property
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The EvidenceSets property
        /// </summary>
        public List<_EvidenceSetConfigInputs> EvidenceSets { get; set; }
        #region constructor
        public _DeviceAppEvidenceSetInputs(_DeviceAppEvidenceSet deviceAppEvidenceSet)
        {
            this.PartitionId = deviceAppEvidenceSet.PartitionId;
            this.DeviceAppId = deviceAppEvidenceSet.DeviceAppId;
            this.LegalEntityId = deviceAppEvidenceSet.LegalEntityId;
            this.Description = deviceAppEvidenceSet.Description;
            // A null EvidenceSets stays null instead of becoming an empty list, so the server
            // receives no value rather than an empty array.
            this.EvidenceSets = deviceAppEvidenceSet.EvidenceSets?.Select(x => x.ToGraphQLInputs()).ToList();
        }
        #endregion
        public _DeviceAppEvidenceSetInputs() {}
    }
	
    public class DeviceAppEvidenceSetResult
    {
        /// <summary>
        /// The returned _DeviceAppEvidenceSet.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deviceAppEvidenceSet")]
        public _DeviceAppEvidenceSet DeviceAppEvidenceSet { get; set; }
    }
    
    public class DeviceAppEvidenceSetConnection : CALDATO.Core.Standard.Connection<_DeviceAppEvidenceSet>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceAppEvidenceSetConnection"/> class.
        /// </summary>
        public DeviceAppEvidenceSetConnection() : base() { }
	}

	public class DeviceAppEvidenceSetConnectionResult
	{
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("deviceAppEvidenceSetConnection")]
		public DeviceAppEvidenceSetConnection DeviceAppEvidenceSetConnection { get; set; }
		/// <summary>
		/// The connection with the GraphQL.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public DeviceAppEvidenceSetConnection Connection {
			get => this.DeviceAppEvidenceSetConnection;
		}
	}

    public class _DeviceEvidenceContent : CALDATO.Core.Standard.GraphQLClientBase
    {
        /// <summary>
        /// The DeviceAppEvidenceSetId property
        /// </summary>
        public string DeviceAppEvidenceSetId { get; set; }
        /// <summary>
        /// The DeviceAppEvidenceSet property
        /// </summary>
        public _DeviceAppEvidenceSet DeviceAppEvidenceSet { get; set; }
        /// <summary>
        /// The EvidenceSetId property
        /// </summary>
        public string EvidenceSetId { get; set; }
        /// <summary>
        /// The EvidenceSet property
        /// </summary>
        public _EvidenceSet EvidenceSet { get; set; }
        /// <summary>
        /// The ConfigTime property
        /// </summary>
        public System.DateTime ConfigTime { get; set; }
        /// <summary>
        /// The CaptureTime property
        /// </summary>
        public System.DateTime CaptureTime { get; set; }
        /// <summary>
        /// The UploadTime property
        /// </summary>
        public System.DateTime? UploadTime { get; set; }
        /// <summary>
        /// The ExternalTimeInfo property
        /// </summary>
        public _ExternalTime ExternalTimeInfo { get; set; }
        /// <summary>
        /// The Location property
        /// </summary>
        public _GpsInfo Location { get; set; }
        /// <summary>
        /// The Items property
        /// </summary>
        public List<string> Items { get; set; }
		/// <summary>
		/// Outputs an instance of _DeviceEvidenceContentInputs populated with the same property values.
		/// </summary>
		/// <returns>A _DeviceEvidenceContentInputs with the same values.</returns>
		public _DeviceEvidenceContentInputs ToGraphQLInputs()
		    => new _DeviceEvidenceContentInputs(this);
    }
    public class _DeviceEvidenceContentInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        /// <summary>
        /// The DeviceAppEvidenceSetId property
        /// </summary>
        public string DeviceAppEvidenceSetId { get; set; }
        /// <summary>
        /// The EvidenceSetId property
        /// </summary>
        public string EvidenceSetId { get; set; }
        /// <summary>
        /// The ConfigTime property
        /// </summary>
        public System.DateTime ConfigTime { get; set; }
        /// <summary>
        /// The CaptureTime property
        /// </summary>
        public System.DateTime CaptureTime { get; set; }
        /// <summary>
        /// The UploadTime property
        /// </summary>
        public System.DateTime? UploadTime { get; set; }
        /// <summary>
        /// The ExternalTimeInfo property
        /// </summary>
        public _ExternalTimeInputs ExternalTimeInfo { get; set; }
        /// <summary>
        /// The Location property
        /// </summary>
        public _GpsInfoInputs Location { get; set; }
        /// <summary>
        /// The Items property
        /// </summary>
        public List<string> Items { get; set; }
        #region constructor
        public _DeviceEvidenceContentInputs(_DeviceEvidenceContent deviceEvidenceContent)
        {
            this.DeviceAppEvidenceSetId = deviceEvidenceContent.DeviceAppEvidenceSetId;
            this.EvidenceSetId = deviceEvidenceContent.EvidenceSetId;
            this.ConfigTime = deviceEvidenceContent.ConfigTime;
            this.CaptureTime = deviceEvidenceContent.CaptureTime;
            this.UploadTime = deviceEvidenceContent.UploadTime;
            // Both ExternalTimeInfo and Location are dereferenced without a null check, so a
            // capture without either one throws here.
            this.ExternalTimeInfo = deviceEvidenceContent.ExternalTimeInfo.ToGraphQLInputs();
            this.Location = deviceEvidenceContent.Location.ToGraphQLInputs();
            // This list is shared with the entity rather than copied.
            this.Items = deviceEvidenceContent.Items;
        }
        #endregion
        public _DeviceEvidenceContentInputs() {}
    }
	
    public class DeviceEvidenceContentResult
    {
        /// <summary>
        /// The returned _DeviceEvidenceContent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deviceEvidenceContent")]
        public _DeviceEvidenceContent DeviceEvidenceContent { get; set; }
    }

    public class _ExternalTime : CALDATO.Core.Standard.GraphQLClientBase
    {
        /// <summary>
        /// The DeviceTimeDeltaMs property
        /// </summary>
        public long DeviceTimeDeltaMs { get; set; }
        /// <summary>
        /// The SecsSinceVerified property
        /// </summary>
        public long SecsSinceVerified { get; set; }
        /// <summary>
        /// The BackgroundCnt property
        /// </summary>
        public long BackgroundCnt { get; set; }
        /// <summary>
        /// The ExternalTimeSource property
        /// </summary>
        public string ExternalTimeSource { get; set; }
		/// <summary>
		/// Outputs an instance of _ExternalTimeInputs populated with the same property values.
		/// </summary>
		/// <returns>A _ExternalTimeInputs with the same values.</returns>
		public _ExternalTimeInputs ToGraphQLInputs()
		    => new _ExternalTimeInputs(this);
    }
    public class _ExternalTimeInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        /// <summary>
        /// The DeviceTimeDeltaMs property
        /// </summary>
        public long DeviceTimeDeltaMs { get; set; }
        /// <summary>
        /// The SecsSinceVerified property
        /// </summary>
        public long SecsSinceVerified { get; set; }
        /// <summary>
        /// The BackgroundCnt property
        /// </summary>
        public long BackgroundCnt { get; set; }
        /// <summary>
        /// The ExternalTimeSource property
        /// </summary>
        public string ExternalTimeSource { get; set; }
        #region constructor
        public _ExternalTimeInputs(_ExternalTime externalTime)
        {
            this.DeviceTimeDeltaMs = externalTime.DeviceTimeDeltaMs;
            this.SecsSinceVerified = externalTime.SecsSinceVerified;
            this.BackgroundCnt = externalTime.BackgroundCnt;
            this.ExternalTimeSource = externalTime.ExternalTimeSource;
        }
        #endregion
        public _ExternalTimeInputs() {}
    }
	
    public class ExternalTimeResult
    {
        /// <summary>
        /// The returned _ExternalTime.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("externalTime")]
        public _ExternalTime ExternalTime { get; set; }
    }
}
