/*
 * Client-side GraphQL model of a legal-name claim, a _Claim subtype carrying a country code and a
 * legal name. ToGraphQLInputs turns it into _LegalNameClaimInputs for mutations. The wrappers
 * receive the claim from single-item and paged responses.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
  public class _LegalNameClaim : _Claim, _IClaim
  {
    public String CountryCode { get; set; }
    public String LegalName { get; set; }

    /// <summary>
    /// The fixed discriminator string for this claim subtype.
    /// </summary>
    public override String _GetTypeDiscriminator() => "legalname";
    public _LegalNameClaimInputs ToGraphQLInputs() => new _LegalNameClaimInputs(this);
  }
  public class _LegalNameClaimInputs : _ClaimInputs
  {
    public String CountryCode { get; set; }
    public String LegalName { get; set; }

    /// <summary>
    /// The base claim inputs constructor runs first with the same object; this body then copies
    /// CountryCode and LegalName.
    /// </summary>
    public _LegalNameClaimInputs(in _LegalNameClaim legalNameClaim)
      : base(legalNameClaim)
    {
      CountryCode = legalNameClaim.CountryCode;
      LegalName = legalNameClaim.LegalName;
    }
    public _LegalNameClaimInputs()
    {
    }
  }
  //GraphQL Query Operation Result Containing a LegalNameClaim
  public class LegalNameClaimResult
  {
    [JsonProperty(PropertyName = "legalNameClaim")]
    public _LegalNameClaim LegalNameClaim { get; set; }

    /// <summary>
    /// Both JSON keys read and write the LegalNameClaim property.
    /// </summary>
    [JsonProperty(PropertyName = "claim")]
    public _LegalNameClaim Claim { get => LegalNameClaim; set => LegalNameClaim = value; }
  }
  public class LegalNameClaimConnection : Connection<_LegalNameClaim>
  {
    public LegalNameClaimConnection()
      : base() { }
  }
  public class LegalNameClaimConnectionResult
  {
    [JsonProperty(PropertyName = "legalNameClaimConnection")]
    public LegalNameClaimConnection LegalNameClaimConnection { get; set; }
    [JsonIgnore]
    public LegalNameClaimConnection Connection => LegalNameClaimConnection;
  }
}
