 /*
  * Represents a document attached to a will as read over GraphQL, together with its input form.
  * The copy constructor keeps the load time, purpose, document key and citizen id and drops the
  * loaded Citizen object. WillDocResult wraps a response under the "willDoc" key.
  */
 using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// WillDoc
/// </summary>
public class _WillDoc : GraphQLClientBase
{   
    public DateTime LoadedOn { get; set; }
	public string Purpose { get; set; }
	public string DocumentKey { get; set; }
	public string CitizenId { get; set; }
	public _Citizen Citizen { get; set; }
	
	/// <summary>
	/// to _WillDocInputs
	/// </summary>
    public _WillDocInputs ToGraphQLInputs() => new _WillDocInputs(this);

}

/// <summary>
/// WillDocInputs
/// </summary>
public class _WillDocInputs : GraphQLClientBase
{   
    public DateTime LoadedOn { get; set; }
	public string Purpose { get; set; }
	public string DocumentKey { get; set; }
	public string CitizenId { get; set; }
	/// <summary>
	/// copy constructor for WillDocInputs
	/// </summary>
    public _WillDocInputs(_WillDoc willDoc)
    {
    // LoadedOn is a non-nullable DateTime, so a document with no time set carries
    // default(DateTime) rather than null.
    LoadedOn = willDoc.LoadedOn;
    Purpose = willDoc.Purpose;
    DocumentKey = willDoc.DocumentKey;
    CitizenId = willDoc.CitizenId;
    }

    public _WillDocInputs()
    {
    }
}

public class WillDocResult
{
    [JsonProperty("willDoc")]
    public _WillDoc WillDoc { get; set; }
}
