/*
 * Client-side GraphQL model of an asset custodian, a service provider that also implements
 * _IAssetCustodian. ToGraphQLInputs copies the fetched object into _AssetCustodianInputs for
 * mutations. AssetCustodianResult and AssetCustodianConnectionResult are the targets Json.NET
 * fills from single-item and paged responses.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
  public class _AssetCustodian : _ServiceProvider, _IAssetCustodian, _IServiceProvider
  {
    public AssetCustodianType AssetCustodianType { get; set; }
    public String SomeField { get; set; }

    /// <summary>
    /// The fixed discriminator for this subtype, distinct from the one used by _Administrator.
    /// </summary>
    public override String _GetTypeDiscriminator() => "assetcustodian";
    public _AssetCustodianInputs ToGraphQLInputs() => new _AssetCustodianInputs(this);
  }
  public class _AssetCustodianInputs : _ServiceProviderInputs
  {
    public AssetCustodianType AssetCustodianType { get; set; }
    public String SomeField { get; set; }

    /// <summary>
    /// The base constructor receives the same object for the inherited service-provider fields;
    /// this body then adds the custodian type and SomeField.
    /// </summary>
    public _AssetCustodianInputs(in _AssetCustodian assetCustodian)
      : base(assetCustodian)
    {
      AssetCustodianType = assetCustodian.AssetCustodianType;
      SomeField = assetCustodian.SomeField;
    }
    public _AssetCustodianInputs()
    {
    }
  }
  //GraphQL Query Operation Result Containing a AssetCustodian
  public class AssetCustodianResult
  {
    [JsonProperty(PropertyName = "assetCustodian")]
    public _AssetCustodian AssetCustodian { get; set; }

    /// <summary>
    /// Read and write go straight to AssetCustodian, so the payload is stored once, whichever of
    /// the two keys the response uses.
    /// </summary>
    [JsonProperty(PropertyName = "serviceProvider")]
    public _AssetCustodian ServiceProvider { get => AssetCustodian; set => AssetCustodian = value; }
  }
  public class AssetCustodianConnection : Connection<_AssetCustodian>
  {
    public AssetCustodianConnection()
      : base() { }
  }
  public class AssetCustodianConnectionResult
  {
    [JsonProperty(PropertyName = "assetCustodianConnection")]
    public AssetCustodianConnection AssetCustodianConnection { get; set; }
    [JsonIgnore]
    public AssetCustodianConnection Connection => AssetCustodianConnection;
  }
}
