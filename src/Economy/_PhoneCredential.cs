/*
 * A phone credential subclass that adds a country and a phone number to the base credential, with
 * an inputs type that carries both when the credential is written.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _PhoneCredential : _Credential, _ICredential
    {
        #region Fields

        public string Country { get; set; }
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Overrides the base discriminator; this subclass returns "phonenumber", a value that
        /// differs from every other credential subclass shown here.
        /// </summary>
        public override string _GetTypeDiscriminator()
        {
            return "phonenumber";
        }

        /// <summary>
        /// Returns inputs built through the copying constructor below.
        /// </summary>
        public _PhoneCredentialInputs ToGraphQLInputs()
        {
            return new _PhoneCredentialInputs(this);
        }

        #endregion Fields

    }

    public class _PhoneCredentialInputs : _CredentialInputs
    {
        #region Fields

        public string Country { get; set; }
        public string PhoneNumber { get; set; }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The base _CredentialInputs constructor runs first with the same credential; then Country
        /// and PhoneNumber are copied. A null credential is not allowed.
        /// </summary>
        public _PhoneCredentialInputs(_PhoneCredential phoneCredential) : base(phoneCredential)
        {
            this.Country = phoneCredential.Country;
            this.PhoneNumber = phoneCredential.PhoneNumber;
        }
        /// <summary>
        /// The parameterless constructor creates empty inputs whose properties are set afterwards.
        /// </summary>
        public _PhoneCredentialInputs() { }

        #endregion Constructors
    }
}
