using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using CALDATO.Protocols.GraphQL.Client.Types.Organization;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;
using CALDATO.Protocols.GraphQL.Client.Types.UserProfile;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;

namespace CALDATO.Protocols.GraphQL.Client.Types.SessionManagement
{
    /// <summary>
    /// A login nonce with the UTC time it expires; ToGraphQLInputs copies both values unchanged.
    /// </summary>
    public class _LoginNonceInfo : GraphQLClientBase  // C# class for GraphQL type: LoginNonceInfo
    { 
        public string Nonce { get; set; }	// GraphQL type: non_null_string(String!)
        public DateTime ExpirationTimeUtc { get; set; }	// GraphQL type: non_null_datetime(DateTime!)
        public _LoginNonceInfoInputs ToGraphQLInputs() => new _LoginNonceInfoInputs(this);
    }
    
    public class _LoginNonceInfoInputs : GraphQLClientBase // C# class for GraphQL input type: LoginNonceInfoInputs 
    { 
        public string Nonce { get; set; }	// GraphQL type: non_null_string(String!)
        public DateTime ExpirationTimeUtc { get; set; }	// GraphQL type: non_null_datetime(DateTime!)
        
        /// <summary>
        /// Copies fields one by one; a null loginNonceInfo throws NullReferenceException.
        /// </summary>
        public _LoginNonceInfoInputs(_LoginNonceInfo loginNonceInfo)
        {
            Nonce = loginNonceInfo.Nonce;  //non_null_string
            ExpirationTimeUtc = loginNonceInfo.ExpirationTimeUtc;  //non_null_datetime
        }

        /// <summary>
        /// The parameterless constructor lets Newtonsoft.Json build an empty instance and fill it
        /// from properties.
        /// </summary>
        public _LoginNonceInfoInputs()
        {
        }
    }
    
    public class LoginNonceInfoResult
    {
        [JsonProperty("loginNonceInfo")]
        public _LoginNonceInfo LoginNonceInfo { get; set; }
    }

    /// <summary>
    /// The login reply carries an id field and a nested object for each related entity; the inputs
    /// shape keeps only the ids.
    /// </summary>
    public class _LoginResponse : GraphQLClientBase  // C# class for GraphQL type: LoginResponse
    { 
        public string OriginalNonce { get; set; }	// GraphQL type: non_null_string(String!)
        public string Nonce { get; set; }	// GraphQL type: non_null_string(String!)
        public string PartitionId { get; set; }	// GraphQL type: partition_id(String)
        public _Partition Partition { get; set; }	// GraphQL type: non_null_partition(Partition!)
        public string LegalEntityId { get; set; }	// GraphQL type: input_id(String)
        public _LegalEntity LegalEntity { get; set; }	// GraphQL type: non_null_legal_entity(LegalEntity!)
        public string AccountingEntityId { get; set; }	// GraphQL type: input_id(String)
        public _AccountingEntity AccountingEntity { get; set; }	// GraphQL type: non_null_accounting_entity(AccountingEntity!)
        public string EconomyChartOfAccountsId { get; set; }	// GraphQL type: input_id(String)
        public _ChartOfAccounts EconomyChartOfAccounts { get; set; }	// GraphQL type: non_null_chart_of_accounts(ChartOfAccounts!)
        public string DeviceId { get; set; }	// GraphQL type: input_id(String)
        public _Device Device { get; set; }	// GraphQL type: non_null_device(Device!)
        public string DeviceOwnerId { get; set; }	// GraphQL type: input_id(String)
        public _UserIdentity DeviceOwner { get; set; }	// GraphQL type: non_null_user_identity(UserIdentity!)
        /// <summary>
        /// Coordinates are held as decimal although the schema type is Float, which avoids binary
        /// rounding on the client side.
        /// </summary>
        public decimal Latitude { get; set; }	// GraphQL type: non_null_float(Float!)
        public decimal Longitude { get; set; }	// GraphQL type: non_null_float(Float!)
        public _LoginResponseInputs ToGraphQLInputs() => new _LoginResponseInputs(this);
    }
    
    public class _LoginResponseInputs : GraphQLClientBase // C# class for GraphQL input type: LoginResponseInputs 
    { 
        public string OriginalNonce { get; set; }	// GraphQL type: non_null_string(String!)
        public string Nonce { get; set; }	// GraphQL type: non_null_string(String!)
        public string PartitionId { get; set; }	// GraphQL type: partition_id(String)
        public string LegalEntityId { get; set; }	// GraphQL type: input_id(String)
        public string AccountingEntityId { get; set; }	// GraphQL type: input_id(String)
        public string EconomyChartOfAccountsId { get; set; }	// GraphQL type: input_id(String)
        public string DeviceId { get; set; }	// GraphQL type: input_id(String)
        public string DeviceOwnerId { get; set; }	// GraphQL type: input_id(String)
        public decimal Latitude { get; set; }	// GraphQL type: non_null_float(Float!)
        public decimal Longitude { get; set; }	// GraphQL type: non_null_float(Float!)
        
        /// <summary>
        /// Only id strings and scalars are carried over, so nested objects such as Partition or
        /// Device are dropped even if they were loaded.
        /// </summary>
        public _LoginResponseInputs(_LoginResponse loginResponse)
        {
            OriginalNonce = loginResponse.OriginalNonce;  //non_null_string
            Nonce = loginResponse.Nonce;  //non_null_string
            PartitionId = loginResponse.PartitionId;  //partition_id
            LegalEntityId = loginResponse.LegalEntityId;  //input_id
            AccountingEntityId = loginResponse.AccountingEntityId;  //input_id
            EconomyChartOfAccountsId = loginResponse.EconomyChartOfAccountsId;  //input_id
            DeviceId = loginResponse.DeviceId;  //input_id
            DeviceOwnerId = loginResponse.DeviceOwnerId;  //input_id
            Latitude = loginResponse.Latitude;  //non_null_float
            Longitude = loginResponse.Longitude;  //non_null_float
        }

        public _LoginResponseInputs()
        {
        }
    }
    
    public class LoginResponseResult
    {
        [JsonProperty("loginResponse")]
        public _LoginResponse LoginResponse { get; set; }
    }

    public class _SessionAttribute : GraphQLClientBase  // C# class for GraphQL type: SessionAttribute
    { 
        public string Type { get; set; }	// GraphQL type: non_null_string(String!)
        public string Value { get; set; }	// GraphQL type: non_null_string(String!)
        public _SessionAttributeInputs ToGraphQLInputs() => new _SessionAttributeInputs(this);
    }
    
    public class _SessionAttributeInputs : GraphQLClientBase // C# class for GraphQL input type: SessionAttributeInputs 
    { 
        public string Type { get; set; }	// GraphQL type: non_null_string(String!)
        public string Value { get; set; }	// GraphQL type: non_null_string(String!)
        
        public _SessionAttributeInputs(_SessionAttribute sessionAttribute)
        {
            Type = sessionAttribute.Type;  //non_null_string
            Value = sessionAttribute.Value;  //non_null_string
        }

        public _SessionAttributeInputs()
        {
        }
    }
    
    public class SessionAttributeResult
    {
        [JsonProperty("sessionAttribute")]
        public _SessionAttribute SessionAttribute { get; set; }
    }

    /// <summary>
    /// Describes one context a session may act in: an economy, a party, its auths and an ecosystem.
    /// </summary>
    public class _SessionActingAs : GraphQLClientBase  // C# class for GraphQL type: SessionActingAs
    { 
        public string EconomyId { get; set; }	// GraphQL type: non_null_id(ID!)
        public _Partition Economy { get; set; }	// GraphQL type: non_null_partition(Partition!)
        public string PartyId { get; set; }	// GraphQL type: non_null_id(ID!)
        public _Party Party { get; set; }	// GraphQL type: non_null_party(Party!)
        public List<string> Auths { get; set; }	// GraphQL type: non_null_list_of_string([String])
        public string EcosystemId { get; set; }	// GraphQL type: non_null_id(ID!)
        public _Partition Ecosystem { get; set; }	// GraphQL type: non_null_partition(Partition!)
        public _SessionActingAsInputs ToGraphQLInputs() => new _SessionActingAsInputs(this);
    }
    
    public class _SessionActingAsInputs : GraphQLClientBase // C# class for GraphQL input type: SessionActingAsInputs 
    { 
        public string EconomyId { get; set; }	// GraphQL type: non_null_id(ID!)
        public string PartyId { get; set; }	// GraphQL type: non_null_id(ID!)
        public List<string> Auths { get; set; }	// GraphQL type: non_null_list_of_string([String])
        public string EcosystemId { get; set; }	// GraphQL type: non_null_id(ID!)
        
        /// <summary>
        /// Auths is assigned by reference, so both objects share one list and a change through
        /// either one is seen by the other.
        /// </summary>
        public _SessionActingAsInputs(_SessionActingAs sessionActingAs)
        {
            EconomyId = sessionActingAs.EconomyId;  //non_null_id
            PartyId = sessionActingAs.PartyId;  //non_null_id
            Auths = sessionActingAs.Auths;  //non_null_list_of_string
            EcosystemId = sessionActingAs.EcosystemId;  //non_null_id
        }

        public _SessionActingAsInputs()
        {
        }
    }
    
    public class SessionActingAsResult
    {
        [JsonProperty("sessionActingAs")]
        public _SessionActingAs SessionActingAs { get; set; }
    }

    /// <summary>
    /// A session entity; GraphQLFields lists the selection a query must request to fill it.
    /// </summary>
    public class _Session: GraphQLEntityBase  // C# class for GraphQL type: Session
    { 
        public string LoginIdentityId { get; set; }	// GraphQL type: non_null_id(ID!)
        public _LoginIdentity LoginIdentity { get; set; }	// GraphQL type: non_null_login_identity(LoginIdentity!)
        public string UserIdentityId { get; set; }	// GraphQL type: non_null_id(ID!)
        public _UserIdentity UserIdentity { get; set; }	// GraphQL type: non_null_user_identity(UserIdentity!)
        public string DeviceId { get; set; }	// GraphQL type: non_null_id(ID!)
        public _Device Device { get; set; }	// GraphQL type: non_null_device(Device!)
        public List<string> ClientIds { get; set; }	// GraphQL type: non_null_list_of_string([String])
        /// <summary>
        /// Nested acting-as entries are turned into their input shape one by one when the session
        /// is converted.
        /// </summary>
        public List<_SessionActingAs> ActingAs { get; set; }	// GraphQL type: non_null_list_of_session_acting_as([SessionActingAs!])
        public string PartitionId { get; set; }	// GraphQL type: non_null_id(ID!)
        public _Partition Partition { get; set; }	// GraphQL type: non_null_partition(Partition!)
        public string EconomyChartId { get; set; }	// GraphQL type: non_null_id(ID!)
        public _ChartOfAccounts EconomyChart { get; set; }	// GraphQL type: non_null_chart_of_accounts(ChartOfAccounts!)
        public string AccountingEntityId { get; set; }	// GraphQL type: non_null_id(ID!)
        public _AccountingEntity AccountingEntity { get; set; }	// GraphQL type: non_null_accounting_entity(AccountingEntity!)
        /// <summary>
        /// Offset from UTC in minutes; null when the server sends no value.
        /// </summary>
        public long? TimezoneOffsetMinutes { get; set; }	// GraphQL type: int8(Int)
        public List<_SessionAttribute> Attributes { get; set; }	// GraphQL type: list_of_session_attribute([SessionAttribute!])
        public DateTime LoginDtm { get; set; }	// GraphQL type: non_null_datetime(DateTime!)
        public DateTime? LogoutDtm { get; set; }	// GraphQL type: datetime(DateTime)
        public string LogoutClientId { get; set; }	// GraphQL type: id(ID)
        public bool? Referenced { get; set; }	// GraphQL type: boolean(Boolean)
        public decimal? Latitude { get; set; }	// GraphQL type: float(Float)
        public decimal? Longitude { get; set; }	// GraphQL type: float(Float)
        /// <summary>
        /// The field names must match the properties above, because any field left out of this
        /// selection stays null or default after deserialization.
        /// </summary>
        public const string GraphQLFields = "{id sessionId loginIdentityId loginIdentity{id subjectId} userIdentityId userIdentity{id email} deviceId device{id uniqueId} clientIds actingAs{economyId economy{id key} partyId party{__typename id key partyType} auths ecosystemId ecosystem{id key}} partitionId partition{id key} economyChartId economyChart{id key} accountingEntityId accountingEntity{id key} timezoneOffsetMinutes attributes{type value} loginDtm logoutDtm logoutClientId referenced latitude longitude}";
        /// <summary>
        /// Same selection with _context added for event metadata; edit both strings together so
        /// they stay in step.
        /// </summary>
        public const string GraphQLFieldsWithContext = "{id sessionId loginIdentityId loginIdentity{id subjectId} userIdentityId userIdentity{id email} deviceId device{id uniqueId} clientIds actingAs{economyId economy{id key} partyId party{__typename id key partyType} auths ecosystemId ecosystem{id key}} partitionId partition{id key} economyChartId economyChart{id key} accountingEntityId accountingEntity{id key} timezoneOffsetMinutes attributes{type value} loginDtm logoutDtm logoutClientId referenced latitude longitude _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
        public _SessionInputs ToGraphQLInputs() => new _SessionInputs(this);
    }
    
    /// <summary>
    /// Unlike the other input types, this one does not derive from GraphQLClientBase.
    /// </summary>
    public class _SessionInputs // C# class for GraphQL input type: SessionInputs 
    { 
        public string LoginIdentityId { get; set; }	// GraphQL type: non_null_id(ID!)
        public string UserIdentityId { get; set; }	// GraphQL type: non_null_id(ID!)
        public string DeviceId { get; set; }	// GraphQL type: non_null_id(ID!)
        public List<string> ClientIds { get; set; }	// GraphQL type: non_null_list_of_string([String])
        public List<_SessionActingAsInputs> ActingAs { get; set; }	// GraphQL type: non_null_list_of_session_acting_as_inputs([SessionActingAsInputs!])
        public string PartitionId { get; set; }	// GraphQL type: partition_id(String)
        public string EconomyChartId { get; set; }	// GraphQL type: input_id(String)
        public string AccountingEntityId { get; set; }	// GraphQL type: non_null_id(ID!)
        public long? TimezoneOffsetMinutes { get; set; }	// GraphQL type: int8(Int)
        public List<_SessionAttributeInputs> Attributes { get; set; }	// GraphQL type: list_of_session_attribute_inputs([SessionAttributeInputs!])
        public DateTime? LogoutDtm { get; set; }	// GraphQL type: datetime(DateTime)
        public string LogoutClientId { get; set; }	// GraphQL type: id(ID)
        public bool? Referenced { get; set; }	// GraphQL type: boolean(Boolean)
        public decimal? Latitude { get; set; }	// GraphQL type: float(Float)
        public decimal? Longitude { get; set; }	// GraphQL type: float(Float)
        
        /// <summary>
        /// Server-set fields such as LoginDtm and the nested objects are not copied; only ids and
        /// fields the client may set are kept.
        /// </summary>
        public _SessionInputs(_Session session)
        {
            LoginIdentityId = session.LoginIdentityId;  //non_null_id
            UserIdentityId = session.UserIdentityId;  //non_null_id
            DeviceId = session.DeviceId;  //non_null_id
            // ClientIds shares the session's list rather than copying it.
            ClientIds = session.ClientIds;  //non_null_list_of_string
            // The null-conditional operator leaves ActingAs null when the session has none, and
            // avoids an exception.
            ActingAs = session.ActingAs?.Select(x => x.ToGraphQLInputs()).ToList();  //non_null_list_of_session_acting_as
            PartitionId = session.PartitionId;  //partition_id
            EconomyChartId = session.EconomyChartId;  //input_id
            AccountingEntityId = session.AccountingEntityId;  //non_null_id
            TimezoneOffsetMinutes = session.TimezoneOffsetMinutes;  //int8
            // A null Attributes list stays null; an empty list gives an empty list.
            Attributes = session.Attributes?.Select(x => x.ToGraphQLInputs()).ToList();  //list_of_session_attribute
            LogoutDtm = session.LogoutDtm;  //datetime
            LogoutClientId = session.LogoutClientId;  //id
            Referenced = session.Referenced;  //boolean
            Latitude = session.Latitude;  //float
            Longitude = session.Longitude;  //float
        }

        public _SessionInputs()
        {
        }
    }
    
    public class SessionResult
    {
        [JsonProperty("session")]
        public _Session Session { get; set; }
    }
    
    /// <summary>
    /// A connection type specialised to sessions, so the JSON deserializer has a concrete type to
    /// build.
    /// </summary>
    public class SessionConnection : CALDATO.Core.Standard.Connection<_Session>  {}
    public class SessionConnectionResult
    {
        [JsonProperty("sessionConnection")]
        public SessionConnection SessionConnection { get; set; }
        [JsonIgnore]
        public SessionConnection Connection => SessionConnection;
    }
}
