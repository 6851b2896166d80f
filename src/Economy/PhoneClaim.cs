/*
 * Client-side GraphQL model of a phone claim, a _Claim subtype with a country code and a phone
 * number. ToGraphQLInputs converts it into _PhoneClaimInputs for mutations. The wrappers receive
 * it from single-item and paged query responses.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
  public class _PhoneClaim : _Claim, _IClaim
  {
    public String CountryCode { get; set; }
    public String PhoneNumber { get; set; }

    public override String _GetTypeDiscriminator() => "phone";
    public _PhoneClaimInputs ToGraphQLInputs() => new _PhoneClaimInputs(this);
  }
  public class _PhoneClaimInputs : _ClaimInputs
  {
    public String CountryCode { get; set; }
    public String PhoneNumber { get; set; }

    /// <summary>
    /// Inherited claim fields are set by the base constructor from the same object; CountryCode and
    /// PhoneNumber are then copied as given.
    /// </summary>
    public _PhoneClaimInputs(in _PhoneClaim phoneClaim)
      : base(phoneClaim)
    {
      CountryCode = phoneClaim.CountryCode;
      PhoneNumber = phoneClaim.PhoneNumber;
    }
    public _PhoneClaimInputs()
    {
    }
  }
  //GraphQL Query Operation Result Containing a PhoneClaim
  public class PhoneClaimResult
  {
    [JsonProperty(PropertyName = "phoneClaim")]
    public _PhoneClaim PhoneClaim { get; set; }

    /// <summary>
    /// Maps the generic "claim" key to the same storage as PhoneClaim.
    /// </summary>
    [JsonProperty(PropertyName = "claim")]
    public _PhoneClaim Claim { get => PhoneClaim; set => PhoneClaim = value; }
  }
  public class PhoneClaimConnection : Connection<_PhoneClaim>
  {
    public PhoneClaimConnection()
      : base() { }
  }
  public class PhoneClaimConnectionResult
  {
    [JsonProperty(PropertyName = "phoneClaimConnection")]
    public PhoneClaimConnection PhoneClaimConnection { get; set; }
    [JsonIgnore]
    public PhoneClaimConnection Connection => PhoneClaimConnection;
  }
}
