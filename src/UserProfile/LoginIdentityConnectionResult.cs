/*
 * Holds a paged _LoginIdentity connection read from the "loginIdentityConnection" key of a GraphQL
 * response, with a shorter alias.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	public class LoginIdentityConnection : Connection<_LoginIdentity>
	{
	}

	// Result type
	public class LoginIdentityConnectionResult
	{

		[JsonProperty("loginIdentityConnection")]
		public LoginIdentityConnection LoginIdentityConnection
		{
			get;
			set;
		}

		/// <summary>
		/// JsonIgnore keeps this alias from writing the same connection out twice.
		/// </summary>
		[JsonIgnore]
		public LoginIdentityConnection Connection => LoginIdentityConnection;
	}
}
