using System;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	// A holder for client types
	public class _JwtPair : GraphQLClientBase
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _JwtPair value
		public _JwtPairInputs ToGraphQLInputs() => new _JwtPairInputs( this );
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
	public class _JwtPairInputs : GraphQLClientBase
	{
		
			// Constructors
		public _JwtPairInputs( _JwtPair jwtPair )
	    {
			Type = jwtPair.Type;
			Value = jwtPair.Value;
	    }

		public _JwtPairInputs()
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
