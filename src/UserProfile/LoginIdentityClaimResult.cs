using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type
	public class LoginIdentityClaimResult
	{

		[JsonProperty("loginIdentityClaim")]
		public _LoginIdentityClaim LoginIdentityClaim
		{
			get;
			set;
		}
	}
}
