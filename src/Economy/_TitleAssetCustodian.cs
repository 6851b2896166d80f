 /*
  * Defines a custodian subtype of _AssetCustodian that adds one string field, returns "title" as
  * its type discriminator and converts to its input class through ToGraphQLInputs.
  */
 using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

/// <summary>
/// TitleAssetCustodian
/// </summary>
public class _TitleAssetCustodian : _AssetCustodian, _IAssetCustodian, _IServiceProvider
{   
    public string SomeFieldForType2 { get; set; }
	
	
	public override string _GetTypeDiscriminator() => "title";
	
	/// <summary>
	/// to _TitleAssetCustodianInputs
	/// </summary>
    public _TitleAssetCustodianInputs ToGraphQLInputs() => new _TitleAssetCustodianInputs(this);

}
