using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	//  _LoginIdentityClaimDesc describes login identity claims that may be allowed by the system.
	//
	//  When ClaimType is not None, DomainValues may be an empty list, otherwise when ClaimType is None, DomainValudes must contain a non-empty list, and only those domain values may be used as claimed values into a LoginIdentity.  GraphQL currently does not support dictionaries with heterarchical key/value pairs, so domain values must be serialized in some other materialization, such as a list.   They are NOT generally required to be formatted as key-value pairs, but may be specialized by specific QActions implementations.
	//
	//  The LoginIdentityClaimTypeDict defines allowed DomainValue types in the DomainValues list (which may be empty of LoginIdentityClaimDescType 'None' is not used, or non-empty in the case that 'None' is used as the claim type).
	//
	//  LoginIdentityClaimDesc also indicates how claims of this type are to be handled by the LoginIdentity logic subsystem (specifically such rules as exclusivity, imputation, and default claim pairing).
	public class _LoginIdentityClaimDesc : GraphQLClientBase
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _LoginIdentityClaimDesc value
		public _LoginIdentityClaimDescInputs ToGraphQLInputs() => new _LoginIdentityClaimDescInputs( this );
	    #endregion
	
		#region Json Properties
		/// <summary>
		/// When this is None, the DomainValues list should be non-empty, and only those values may
		/// be claimed. For any other type, the list may be empty.
		/// </summary>
		public LoginIdentityClaimDescType ClaimType
		{
			get;
			set;
		}
	
		public List<string> DomainValues
		{
			get;
			set;
		}

		#endregion
	
		#region Methods

		#endregion

		#region Referenced Entities
		#endregion 
	}
	
	// Inputs type
	public class _LoginIdentityClaimDescInputs : GraphQLClientBase
	{
		
			// Constructors
		public _LoginIdentityClaimDescInputs( _LoginIdentityClaimDesc loginIdentityClaimDesc )
	    {
			ClaimType = loginIdentityClaimDesc.ClaimType;
			// The domain value list is shared with the source descriptor, not copied.
			DomainValues = loginIdentityClaimDesc.DomainValues;
	    }

		public _LoginIdentityClaimDescInputs()
		{
		}

		public LoginIdentityClaimDescType ClaimType
		{
			get;
			set;
		}
	
		public List<string> DomainValues
		{
			get;
			set;
		}

	}

}
