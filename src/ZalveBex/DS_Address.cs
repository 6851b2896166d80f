/*
 * Defines a postal address with optional coordinates as read from GraphQL, an Inputs copy made by
 * ToGraphQLInputs, and a result wrapper keyed dsAddress. The copy is a plain one-to-one transfer
 * of all twelve fields, with nothing derived or checked.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_Address : GraphQLClientBase
    {
        public string Name                                          { get; set; }
        public string Address1                                      { get; set; }
        public string Address2                                      { get; set; }
        public string Type                                          { get; set; }
        public string Building                                      { get; set; }
        public string City                                          { get; set; }
        public string Country                                       { get; set; }
        public string PostalCode                                    { get; set; }
        public string Region                                        { get; set; }
        public string StateProv                                     { get; set; }
        /// <summary>
        /// Nullable decimals, so a missing coordinate stays null instead of becoming 0, which would
        /// be a real position on the equator or prime meridian.
        /// </summary>
        public decimal? Latitude                                    { get; set; }
        public decimal? Longitude                                   { get; set; }

        /// <summary>
        /// Builds a separate inputs object; all fields are strings or nullable decimals, so
        /// changing one object later does not change the other.
        /// </summary>
        public _DS_AddressInputs    ToGraphQLInputs()
        {
            return new _DS_AddressInputs(this);
        }
    }

    public class _DS_AddressInputs : GraphQLClientBase
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Type { get; set; }
        public string Building { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }
        public string Region { get; set; }
        public string StateProv { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }

        /// <summary>
        /// Empty strings and null coordinates pass through unchanged; a null dsAddress throws
        /// NullReferenceException on the first read.
        /// </summary>
        public _DS_AddressInputs(_DS_Address dsAddress)
        {
            Name = dsAddress.Name;
            Address1 = dsAddress.Address1;
            Address2 = dsAddress.Address2;
            Type = dsAddress.Type;
            Building = dsAddress.Building;
            City = dsAddress.City;
            Country = dsAddress.Country;
            PostalCode = dsAddress.PostalCode;
            Region = dsAddress.Region;
            StateProv = dsAddress.StateProv;
            Latitude = dsAddress.Latitude;
            Longitude = dsAddress.Longitude;
        }

        public _DS_AddressInputs()
        {
        }
    }

    public class DS_AddressResult
    {
        /// <summary>
        /// The response key is dsAddress in lower camel case, while the C# property keeps the DS_
        /// prefix.
        /// </summary>
        [JsonProperty(PropertyName = "dsAddress")]         public _DS_Address DS_Address { get; set; }
    }
}
