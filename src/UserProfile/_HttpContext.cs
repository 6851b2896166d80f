using System.Linq;
using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	// _HttpContext is an algebraic representation of an HttpContext on an http host, such as a load balancer request.
	public class _HttpContext : GraphQLClientBase
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _HttpContext value
		public _HttpContextInputs ToGraphQLInputs() => new _HttpContextInputs( this );
	    #endregion
	
		#region Json Properties
		public string Host
		{
			get;
			set;
		}
	
		public List<_HttpHeader> RequestHeaders
		{
			get;
			set;
		}
	
		public _Jwt AuthorizationJwt
		{
			get;
			set;
		}
	
		/// <summary>
		/// This flag is stored separately from the IsAuthenticated value on each identity, and the
		/// code never reconciles the two.
		/// </summary>
		public bool IsAuthenticated
		{
			get;
			set;
		}
	
		public List<_HttpIdentity> Identities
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
	public class _HttpContextInputs : GraphQLClientBase
	{
		
			// Constructors
		public _HttpContextInputs( _HttpContext httpContext )
	    {
			Host = httpContext.Host;
			// RequestHeaders and Identities are converted without a null check, so a context that
			// has no header list or identity list throws. AuthorizationJwt, by contrast, may be
			// null.
			RequestHeaders = httpContext.RequestHeaders.Select(  x => x.ToGraphQLInputs() ).ToList();
			// A missing token stays null on the inputs instead of being replaced with an empty
			// token.
			AuthorizationJwt = httpContext.AuthorizationJwt?.ToGraphQLInputs();
			IsAuthenticated = httpContext.IsAuthenticated;
			Identities = httpContext.Identities.Select(  x => x.ToGraphQLInputs() ).ToList();
	    }

		public _HttpContextInputs()
		{
		}

		public string Host
		{
			get;
			set;
		}
	
		public List<_HttpHeaderInputs> RequestHeaders
		{
			get;
			set;
		}
	
		public _JwtInputs AuthorizationJwt
		{
			get;
			set;
		}
	
		public bool IsAuthenticated
		{
			get;
			set;
		}
	
		public List<_HttpIdentityInputs> Identities
		{
			get;
			set;
		}

	}

}
