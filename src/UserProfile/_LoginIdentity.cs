using System;
using System.Linq;
using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	//  _LoginIdentity represents a record provider authenticated user login, including authentication identity claims, and provider claims.
	//
	//  A _LoginIdentity is a uniquely-referencable record of an authentication identity provided by an external authentication provider such as Google, or Microsoft.  It is a summary of the LoginIdentityOpened event that is captured for every first-time login event.  Subsequent login events record LoginIdentitySubjectLogin events.
	//
	//  _LoginIdentity is a bitemporal _GraphQLEntityBase entity so that it participages in an event-sourced graph of records organized by the UserProfile Service Provider.
	public class _LoginIdentity : GraphQLEntityBase
	{
		
		/// GraphQL fields string suitable for AXE `get` and `query` calls
		public const string GraphQLFields = "{id loginIdentityId subjectId userName providerName providerSubjectId isActive providerClaims{type value} claims{type value} userIdentityId userIdentity{id email}}";
		
		/// GraphQL fields string suitable for AXE `query` calls with _Context extensions (bitemporal scope queries)
		public const string GraphQLFieldsWithContext = "{id loginIdentityId subjectId userName providerName providerSubjectId isActive providerClaims{type value} claims{type value} userIdentityId userIdentity{id email} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _LoginIdentity value
		public _LoginIdentityInputs ToGraphQLInputs() => new _LoginIdentityInputs( this );
	    #endregion
	
		#region Json Properties
		public string SubjectId
		{
			get;
			set;
		}
	
		public string UserName
		{
			get;
			set;
		}
	
		public string ProviderName
		{
			get;
			set;
		}
	
		public string ProviderSubjectId
		{
			get;
			set;
		}
	
		public bool IsActive
		{
			get;
			set;
		}
	
		public List<_ProviderClaim> ProviderClaims
		{
			get;
			set;
		}
	
		public List<_LoginIdentityClaim> Claims
		{
			get;
			set;
		}
	
		public string UserIdentityId
		{
			get;
			set;
		}
	
		/// <summary>
		/// This is filled only when a query asks for it. GraphQLFields asks only for its id and
		/// email.
		/// </summary>
		public _UserIdentity UserIdentity
		{
			get;
			set;
		}

		#endregion
	
		#region Methods
		/// <summary>
		/// The type match ignores case, so both "Given_Name" and "given_name" are found. The first
		/// matching claim wins, and the result is null when there is none. A null ProviderClaims
		/// list throws.
		/// </summary>
		public string GivenName => ProviderClaims.Find( c => c.Type.Equals("given_name", StringComparison.OrdinalIgnoreCase) )?.Value;

		public string FamilyName => ProviderClaims.Find( c => c.Type.Equals("family_name", StringComparison.OrdinalIgnoreCase) )?.Value;

		/// <summary>
		/// This reads the provider's email claim. That can differ from UserIdentity.Email and from
		/// the verified "email" entry in Claims.
		/// </summary>
		public string EMail => ProviderClaims.Find( c => c.Type.Equals("email", StringComparison.OrdinalIgnoreCase) )?.Value;

		#endregion

		#region Referenced Entities
		#endregion 
	}
	
	// Inputs type
	public class _LoginIdentityInputs
	{
		
			// Constructors
		public _LoginIdentityInputs( _LoginIdentity loginIdentity )
	    {
			SubjectId = loginIdentity.SubjectId;
			UserName = loginIdentity.UserName;
			ProviderName = loginIdentity.ProviderName;
			ProviderSubjectId = loginIdentity.ProviderSubjectId;
			IsActive = loginIdentity.IsActive;
			// Null claim lists stay null. The UserIdentity object is not sent; only UserIdentityId
			// links the records.
			ProviderClaims = loginIdentity.ProviderClaims?.Select(  x => x.ToGraphQLInputs() ).ToList();
			Claims = loginIdentity.Claims?.Select(  x => x.ToGraphQLInputs() ).ToList();
			UserIdentityId = loginIdentity.UserIdentityId;
	    }

		public _LoginIdentityInputs()
		{
		}

		public string SubjectId
		{
			get;
			set;
		}
	
		public string UserName
		{
			get;
			set;
		}
	
		public string ProviderName
		{
			get;
			set;
		}
	
		public string ProviderSubjectId
		{
			get;
			set;
		}
	
		public bool IsActive
		{
			get;
			set;
		}
	
		public List<_ProviderClaimInputs> ProviderClaims
		{
			get;
			set;
		}
	
		public List<_LoginIdentityClaimInputs> Claims
		{
			get;
			set;
		}
	
		public string UserIdentityId
		{
			get;
			set;
		}

	}

}
