using System;
using System.Linq;
using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	//  _Jwt is a QActions-aligned representation of a JSON-encoded JSON Web Token.
	public class _Jwt : GraphQLClientBase
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _Jwt value
		public _JwtInputs ToGraphQLInputs() => new _JwtInputs( this );
	    #endregion
	
		#region Json Properties
		public List<_JwtPair> Header
		{
			get;
			set;
		}
	
		public List<_JwtPair> Payload
		{
			get;
			set;
		}
	
		public string Signature
		{
			get;
			set;
		}
	
		/// <summary>
		/// DateTime is a value type, so a missing timestamp becomes DateTime.MinValue rather than
		/// null.
		/// </summary>
		public DateTime IssuedAt
		{
			get;
			set;
		}
	
		public DateTime ValidFrom
		{
			get;
			set;
		}
	
		public DateTime ValidTo
		{
			get;
			set;
		}
	
		public List<string> Errors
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
	public class _JwtInputs : GraphQLClientBase
	{
		
			// Constructors
		public _JwtInputs( _Jwt jwt )
	    {
			// Header and Payload must both be non-null, or this throws. The Errors list is shared
			// by reference, not copied.
			Header = jwt.Header.Select(  x => x.ToGraphQLInputs() ).ToList();
			Payload = jwt.Payload.Select(  x => x.ToGraphQLInputs() ).ToList();
			Signature = jwt.Signature;
			IssuedAt = jwt.IssuedAt;
			ValidFrom = jwt.ValidFrom;
			ValidTo = jwt.ValidTo;
			Errors = jwt.Errors;
	    }

		public _JwtInputs()
		{
		}

		public List<_JwtPairInputs> Header
		{
			get;
			set;
		}
	
		public List<_JwtPairInputs> Payload
		{
			get;
			set;
		}
	
		public string Signature
		{
			get;
			set;
		}
	
		public DateTime IssuedAt
		{
			get;
			set;
		}
	
		public DateTime ValidFrom
		{
			get;
			set;
		}
	
		public DateTime ValidTo
		{
			get;
			set;
		}
	
		public List<string> Errors
		{
			get;
			set;
		}

	}

}
