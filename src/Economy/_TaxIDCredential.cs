/*
 * A tax ID credential subclass that adds a tax id and a tax type to the base credential, with an
 * inputs type that carries both when the credential is written.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _TaxIDCredential : _Credential, _ICredential
    {
        #region Fields

        public string TaxId { get; set; }
        public string TaxType { get; set; }

        /// <summary>
        /// Overrides the base discriminator; "taxid" is distinct from every other credential
        /// subclass shown.
        /// </summary>
        public override string _GetTypeDiscriminator()
        {
            return "taxid";
        }

        /// <summary>
        /// Returns inputs made by the copying constructor below.
        /// </summary>
        public _TaxIDCredentialInputs ToGraphQLInputs()
        {
            return new _TaxIDCredentialInputs(this);
        }

        #endregion Fields

    }

    public class _TaxIDCredentialInputs : _CredentialInputs
    {
        #region Fields

        public string TaxId { get; set; }
        public string TaxType { get; set; }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The base _CredentialInputs constructor runs with the same credential before TaxId and
        /// TaxType are copied, so a null credential cannot be passed.
        /// </summary>
        public _TaxIDCredentialInputs(_TaxIDCredential taxIdCredential) : base(taxIdCredential)
        {
            this.TaxId = taxIdCredential.TaxId;
            this.TaxType = taxIdCredential.TaxType;
        }
        /// <summary>
        /// The parameterless constructor creates empty inputs whose values are assigned later.
        /// </summary>
        public _TaxIDCredentialInputs() { }

        #endregion Constructors
    }
}
