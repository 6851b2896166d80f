using System;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	// _HttpIdentityClaim is an algebraic System.Security.Claim representation of a security identity.
	public class _HttpIdentityClaim : GraphQLClientBase
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _HttpIdentityClaim value
		public _HttpIdentityClaimInputs ToGraphQLInputs() => new _HttpIdentityClaimInputs( this );
	    #endregion
	
		#region Json Properties
		public string Type
		{
			get;
			set;
		}
	
		public string Value
		{
			get;
			set;
		}
	
		public string Issuer
		{
			get;
			set;
		}
	
		public string OriginalIssuer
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
	public class _HttpIdentityClaimInputs : GraphQLClientBase
	{
		
			// Constructors
		public _HttpIdentityClaimInputs( _HttpIdentityClaim httpIdentityClaim )
	    {
			Type = httpIdentityClaim.Type;
			Value = httpIdentityClaim.Value;
			Issuer = httpIdentityClaim.Issuer;
			OriginalIssuer = httpIdentityClaim.OriginalIssuer;
	    }

		public _HttpIdentityClaimInputs()
		{
		}

		public string Type
		{
			get;
			set;
		}
	
		public string Value
		{
			get;
			set;
		}
	
		public string Issuer
		{
			get;
			set;
		}
	
		public string OriginalIssuer
		{
			get;
			set;
		}

	}

}
