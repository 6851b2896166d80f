using System;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	//  _LoginIdentityClaim represents claims that have been made by our authentication providers, and subsequently verified by our back-end authentication logic.  Unlike _ProviderClaim, only three claim types are accepted, user_id, email, and phone.
	public class _LoginIdentityClaim : GraphQLClientBase, IContentEquality<_LoginIdentityClaim>
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _LoginIdentityClaim value
		public _LoginIdentityClaimInputs ToGraphQLInputs() => new _LoginIdentityClaimInputs( this );

		/// Test equal schema content
		public bool ContentEquals(_LoginIdentityClaim other)
		{
			// A null other is never equal. Only Type and Value are compared, and neither instance
			// identity nor any other state takes part.
			if (other is null) return false;
			return Values.IsSameValue( Type, other.Type ) && Values.IsSameValue( Value, other.Value );
	    }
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

		#endregion
	
		#region Methods

		#endregion

		#region Referenced Entities
		#endregion 
	}
	
	// Inputs type
	public class _LoginIdentityClaimInputs : GraphQLClientBase
	{
		
			// Constructors
		public _LoginIdentityClaimInputs( _LoginIdentityClaim loginIdentityClaim )
	    {
			Type = loginIdentityClaim.Type;
			Value = loginIdentityClaim.Value;
	    }

		public _LoginIdentityClaimInputs()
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

	}

}
