using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	/// <summary>
	/// This is a paged list of user identities, using the same shape as the other connection types.
	/// </summary>
	public class UserIdentityConnection : Connection<_UserIdentity>
	{
	}
}
