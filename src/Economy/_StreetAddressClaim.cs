/*
 * Client-side GraphQL model of a street-address claim: seven string address fields, a fixed
 * discriminator, and ToGraphQLInputs for building its mutation inputs.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
  public class _StreetAddressClaim : _Claim, _IClaim
  {
    public String Name { get; set; }
    public String Street1 { get; set; }
    public String Street2 { get; set; }
    public String City { get; set; }
    public String StateProv { get; set; }
    public String PostalCode { get; set; }
    public String Country { get; set; }

    public override String _GetTypeDiscriminator() => "streetaddress";
    public _StreetAddressClaimInputs ToGraphQLInputs() => new _StreetAddressClaimInputs(this);
  }
}
