using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.AXE;

// This C# class library contains auto-generated code

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
	// Result type

	// _HttpHeader is an algebraic representation of an HttpHeader on an http host, such as a load balancer request.
	public class _HttpHeader : GraphQLClientBase
	{
		
	
		#region Inputs

		/// Returns a data structure that can be serialized into JSON as an _HttpHeader value
		public _HttpHeaderInputs ToGraphQLInputs() => new _HttpHeaderInputs( this );
	    #endregion
	
		#region Json Properties
		public string Name
		{
			get;
			set;
		}
	
		public string Value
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
	public class _HttpHeaderInputs : GraphQLClientBase
	{
		
			// Constructors
		public _HttpHeaderInputs( _HttpHeader httpHeader )
	    {
			Name = httpHeader.Name;
			Value = httpHeader.Value;
	    }

		public _HttpHeaderInputs()
		{
		}

		public string Name
		{
			get;
			set;
		}
	
		public string Value
		{
			get;
			set;
		}

	}

}
