/*
 * Declares a GraphQLDictionaryBase of _LoginIdentityClaimDesc entries with full and reduced
 * GraphQL selection sets, plus a result wrapper holding one dictionary and an alias.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	public class LoginIdentityClaimTypeDict : GraphQLDictionaryBase<_LoginIdentityClaimDesc>
    {
	    public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value{claimType domainValues} desc doc deprecated}keys __typename}";
	    /// <summary>
	    /// Omits nameSpace, typeName, desc, doc and __typename, which the full selection requests.
	    /// </summary>
	    public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value{claimType domainValues} deprecated}keys}";
    }
	
	// Result type
	public class LoginIdentityClaimTypeDictResult
	{

		// GraphQL returns [LoginIdentityClaimTypeDictResult]
		public LoginIdentityClaimTypeDict LoginIdentityClaimTypeDict
		{
			get;
			set;
		}
		/// <summary>
		/// Excluded from JSON so the same dictionary is not serialized a second time.
		/// </summary>
		[JsonIgnore]
		public LoginIdentityClaimTypeDict Dictionary => LoginIdentityClaimTypeDict;

	}

}
