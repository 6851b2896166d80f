/*
 * A street address credential that adds seven address fields to the base credential, together with
 * the inputs type that carries them when it is written. The class is partial, so other members may
 * sit in another declaration of it. ToGraphQLInputs passes the credential to the inputs
 * constructor, which first hands it to _CredentialInputs and then copies each address field.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public partial class _StreetAddressCredential : _Credential, _ICredential
    {
        #region Fields

        public string Name { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string City { get; set; }
        public string StateProv { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }

        /// <summary>
        /// Overrides the base discriminator with "streetaddress", a value that is distinct from the
        /// strings returned by the email, legal name, phone and tax ID subclasses.
        /// </summary>
        public override string _GetTypeDiscriminator()
        {
            return "streetaddress";
        }

        /// <summary>
        /// Returns inputs built from this credential by the copying constructor below.
        /// </summary>
        public _StreetAddressCredentialInputs ToGraphQLInputs()
        {
            return new _StreetAddressCredentialInputs(this);
        }

        #endregion Fields

    }

    public class _StreetAddressCredentialInputs : _CredentialInputs
    {
        #region Fields

        public string Name { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string City { get; set; }
        public string StateProv { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The base _CredentialInputs constructor receives the same credential first. After it, all
        /// seven address fields are copied one by one, in the same order as they are declared, so
        /// the credential must not be null.
        /// </summary>
        public _StreetAddressCredentialInputs(_StreetAddressCredential streetAddressCredential) : base(streetAddressCredential)
        {
            this.Name = streetAddressCredential.Name;
            this.Street1 = streetAddressCredential.Street1;
            this.Street2 = streetAddressCredential.Street2;
            this.City = streetAddressCredential.City;
            this.StateProv = streetAddressCredential.StateProv;
            this.PostalCode = streetAddressCredential.PostalCode;
            this.Country = streetAddressCredential.Country;
        }
        /// <summary>
        /// The parameterless constructor creates empty inputs for callers or the serializer to fill
        /// in.
        /// </summary>
        public _StreetAddressCredentialInputs() { }

        #endregion Constructors
    }
}
