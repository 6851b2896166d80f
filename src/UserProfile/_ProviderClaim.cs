using System;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	// A holder for client types
	public class _ProviderClaim : GraphQLClientBase
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _ProviderClaim value
		public _ProviderClaimInputs ToGraphQLInputs() => new _ProviderClaimInputs( this );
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
	public class _ProviderClaimInputs : GraphQLClientBase
	{
		
			// Constructors
		public _ProviderClaimInputs( _ProviderClaim providerClaim )
	    {
			Type = providerClaim.Type;
			Value = providerClaim.Value;
	    }

		public _ProviderClaimInputs()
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
