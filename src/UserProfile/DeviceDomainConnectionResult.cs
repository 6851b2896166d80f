/*
 * Holds a paged _DeviceDomain connection read from the "deviceDomainConnection" key of a GraphQL
 * response, with a shorter alias.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	public class DeviceDomainConnection : Connection<_DeviceDomain>
	{
	}

	// Result type
	public class DeviceDomainConnectionResult
	{

		[JsonProperty("deviceDomainConnection")]
		public DeviceDomainConnection DeviceDomainConnection
		{
			get;
			set;
		}

		/// <summary>
		/// JsonIgnore keeps this alias from writing the same connection out twice.
		/// </summary>
		[JsonIgnore]
		public DeviceDomainConnection Connection => DeviceDomainConnection;
	}
}
