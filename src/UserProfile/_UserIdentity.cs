using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{

	// Result type

	//  _UserIdentity is a client-safe, and externally assignable identifier used to uniquely identify User.  It is distinct from the internal surrogate primary key used within infrastructure, and is distinct from AspNetUserId on the Server implementation. It is required as an envelope header property on QRequest calls in the Client-contract.
	//
	//  _UserIdentity is a bitemporal _GraphQLEntityBase entity so that it participages in an event-sourced graph of records organized by the UserProfile Service Provider.
	public class _UserIdentity : GraphQLEntityBase
	{
		
		/// GraphQL fields string suitable for AXE `get` and `query` calls
		public const string GraphQLFields = "{id userIdentityId givenName surName middleName preferredName email smsPhoneNumber deviceDomainId deviceDomain{id } evidences{type subType deviceEvidenceId cachedValue captureTime}}";
		
		/// GraphQL fields string suitable for AXE `query` calls with _Context extensions (bitemporal scope queries)
		public const string GraphQLFieldsWithContext = "{id userIdentityId givenName surName middleName preferredName email smsPhoneNumber deviceDomainId deviceDomain{id } evidences{type subType deviceEvidenceId cachedValue captureTime} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _UserIdentity value
		public _UserIdentityInputs ToGraphQLInputs() => new _UserIdentityInputs( this );
	    #endregion
	
		#region Json Properties
		public string GivenName
		{
			get;
			set;
		}
	
		public string SurName
		{
			get;
			set;
		}
	
		public string MiddleName
		{
			get;
			set;
		}
	
		public string PreferredName
		{
			get;
			set;
		}
	
		public string Email
		{
			get;
			set;
		}
	
		public string SmsPhoneNumber
		{
			get;
			set;
		}
	
		public string DeviceDomainId
		{
			get;
			set;
		}
	
		public _DeviceDomain DeviceDomain
		{
			get;
			set;
		}
	
		public List<_UserIdentityEvidence> Evidences
		{
			get;
			set;
		}

		#endregion
	
		#region Methods

		#endregion

		#region Referenced Entities

		// Reference fields
		[JsonIgnore]
		public List<DeviceManager._Device> Devices { get; set; } = new List<DeviceManager._Device>();

		// Reference fields
		[JsonIgnore]
		public List<_LoginIdentity> LoginIdentities { get; set; } = new List<_LoginIdentity>();

		// Reference fields
		[JsonIgnore]
		public List<Economy._PartyAuth> Authorizations { get; set; } = new List<Economy._PartyAuth>();

		#endregion 
	}
	
	// sub-type
	public class _UserIdentityEvidence : GraphQLClientBase
	{
		public UserEvidenceType Type
		{
			get;
			set;
		}
	
		public string SubType
		{
			get;
			set;
		}
	
		public string DeviceEvidenceId
		{
			get;
			set;
		}
	
		public string CachedValue
		{
			get;
			set;
		}
	
		/// <summary>
		/// DateTime is a value type, so an evidence without a capture time reads as
		/// DateTime.MinValue.
		/// </summary>
		public DateTime CaptureTime
		{
			get;
			set;
		}

		// Returns a data structure suitable for GraphQL/AXE mutate calls as an UserIdentityEvidenceInputs
		public _UserIdentityEvidenceInputs ToGraphQLInputs() => new _UserIdentityEvidenceInputs( this );
	}
	
	// sub-type
	public class _UserIdentityEvidenceInputs : GraphQLClientBase
	{
		public UserEvidenceType Type
		{
			get;
			set;
		}
	
		public string SubType
		{
			get;
			set;
		}
	
		public string DeviceEvidenceId
		{
			get;
			set;
		}
	
		public string CachedValue
		{
			get;
			set;
		}
	
		public DateTime CaptureTime
		{
			get;
			set;
		}

		// Constructor from a UserIdentityEvidence
		public _UserIdentityEvidenceInputs( _UserIdentityEvidence userIdentityEvidence )
		{
			Type = userIdentityEvidence.Type;
			SubType = userIdentityEvidence.SubType;
			DeviceEvidenceId = userIdentityEvidence.DeviceEvidenceId;
			CachedValue = userIdentityEvidence.CachedValue;
			CaptureTime = userIdentityEvidence.CaptureTime;
		}

		public _UserIdentityEvidenceInputs()
		{
		}

	}

	// Inputs type
	public class _UserIdentityInputs
	{
		
			// Constructors
		public _UserIdentityInputs( _UserIdentity userIdentity )
	    {
			GivenName = userIdentity.GivenName;
			SurName = userIdentity.SurName;
			MiddleName = userIdentity.MiddleName;
			PreferredName = userIdentity.PreferredName;
			Email = userIdentity.Email;
			SmsPhoneNumber = userIdentity.SmsPhoneNumber;
			DeviceDomainId = userIdentity.DeviceDomainId;
			// Evidences may be null, and then it stays null. DeviceDomain itself is not sent; only
			// DeviceDomainId is.
			Evidences = userIdentity.Evidences?.Select(  x => x.ToGraphQLInputs() ).ToList();
	    }

		public _UserIdentityInputs()
		{
		}

		public string GivenName
		{
			get;
			set;
		}
	
		public string SurName
		{
			get;
			set;
		}
	
		public string MiddleName
		{
			get;
			set;
		}
	
		public string PreferredName
		{
			get;
			set;
		}
	
		public string Email
		{
			get;
			set;
		}
	
		public string SmsPhoneNumber
		{
			get;
			set;
		}
	
		public string DeviceDomainId
		{
			get;
			set;
		}
	
		public List<_UserIdentityEvidenceInputs> Evidences
		{
			get;
			set;
		}

	}

}
