/*
 * Input shape for writing a street address claim. It extends the general claim inputs with the
 * seven address fields that the street address fragment in the claim selection reads.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _StreetAddressClaimInputs : _ClaimInputs
    {
        #region StreetAddressClaim

        public string Name { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string City { get; set; }
        public string StateProv { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }

        #endregion StreetAddressClaim

        /// <summary>
        /// This works because _StreetAddressClaim is a _Claim, so the _ClaimInputs constructor
        /// copies the partition, key, type, parties, description and data ids first, and the
        /// address fields are copied after that.
        /// </summary>
        public _StreetAddressClaimInputs(_StreetAddressClaim streetAddressClaim) : base(streetAddressClaim)
        {
            this.Name = streetAddressClaim.Name;
            this.Street1 = streetAddressClaim.Street1;
            this.Street2 = streetAddressClaim.Street2;
            this.City = streetAddressClaim.City;
            this.StateProv = streetAddressClaim.StateProv;
            this.PostalCode = streetAddressClaim.PostalCode;
            this.Country = streetAddressClaim.Country;
        }

        /// <summary>
        /// The parameterless constructor chains to the empty _ClaimInputs constructor, so every
        /// field starts unset.
        /// </summary>
        public _StreetAddressClaimInputs() { }
    }
}
