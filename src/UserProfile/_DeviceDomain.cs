using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	//  The _DeviceDomain entity is used to store information about the identity of authorized device domains for authentication
	public class _DeviceDomain : GraphQLEntityBase
	{
		
		/// GraphQL fields string suitable for AXE `get` and `query` calls
		public const string GraphQLFields = "{id deviceDomainId status statusReason}";
		
		/// GraphQL fields string suitable for AXE `query` calls with _Context extensions (bitemporal scope queries)
		public const string GraphQLFieldsWithContext = "{id deviceDomainId status statusReason _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _DeviceDomain value
		public _DeviceDomainInputs ToGraphQLInputs() => new _DeviceDomainInputs( this );
	    #endregion
	
		#region Json Properties
		/// <summary>
		/// This is an enum. When the field is absent from the JSON, it keeps the enum's default
		/// value instead of becoming null.
		/// </summary>
		public DeviceDomainAuthStatus Status
		{
			get;
			set;
		}
	
		public string StatusReason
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
	public class _DeviceDomainInputs
	{
		
			// Constructors
		public _DeviceDomainInputs( _DeviceDomain deviceDomain )
	    {
			// Only status and its reason are carried over. The id and deviceDomainId fields that
			// appear in GraphQLFields are never sent as inputs.
			Status = deviceDomain.Status;
			StatusReason = deviceDomain.StatusReason;
	    }

		public _DeviceDomainInputs()
		{
		}

		public DeviceDomainAuthStatus Status
		{
			get;
			set;
		}
	
		public string StatusReason
		{
			get;
			set;
		}

	}

}
