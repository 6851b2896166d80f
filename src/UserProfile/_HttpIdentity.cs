using System.Linq;
using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	// _HttpIdentity is an algebraic representation of a System.Security.Principal.Identity that is derived from the Identity interface and represents the identity of the user.
	public class _HttpIdentity : GraphQLClientBase
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _HttpIdentity value
		public _HttpIdentityInputs ToGraphQLInputs() => new _HttpIdentityInputs( this );
	    #endregion
	
		#region Json Properties
		public string Name
		{
			get;
			set;
		}
	
		public string AuthenticationType
		{
			get;
			set;
		}
	
		public bool IsAuthenticated
		{
			get;
			set;
		}
	
		public List<_HttpIdentityClaim> Claims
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
	public class _HttpIdentityInputs : GraphQLClientBase
	{
		
			// Constructors
		public _HttpIdentityInputs( _HttpIdentity httpIdentity )
	    {
			Name = httpIdentity.Name;
			AuthenticationType = httpIdentity.AuthenticationType;
			IsAuthenticated = httpIdentity.IsAuthenticated;
			// Claims is converted without a null check, so an identity deserialized without claims
			// throws here.
			Claims = httpIdentity.Claims.Select(  x => x.ToGraphQLInputs() ).ToList();
	    }

		public _HttpIdentityInputs()
		{
		}

		public string Name
		{
			get;
			set;
		}
	
		public string AuthenticationType
		{
			get;
			set;
		}
	
		public bool IsAuthenticated
		{
			get;
			set;
		}
	
		public List<_HttpIdentityClaimInputs> Claims
		{
			get;
			set;
		}

	}

}
