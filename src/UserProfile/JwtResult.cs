using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type
	public class JwtResult
	{

		[JsonProperty("jwt")]
		public _Jwt Jwt
		{
			get;
			set;
		}
	}
}
