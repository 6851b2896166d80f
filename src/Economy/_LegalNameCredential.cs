/*
 * A legal name credential subclass that adds a legal name to the base credential, together with
 * its inputs type for writing.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _LegalNameCredential : _Credential, _ICredential
    {
        #region Fields

        public string LegalName { get; set; }

        /// <summary>
        /// Overrides the base discriminator with a fixed string that differs from those of the
        /// email, phone, street address and tax ID subclasses.
        /// </summary>
        public override string _GetTypeDiscriminator()
        {
            return "legalname";
        }

        /// <summary>
        /// Returns inputs built by the copying constructor, which passes this credential on to
        /// _CredentialInputs.
        /// </summary>
        public _LegalNameCredentialInputs ToGraphQLInputs()
        {
            return new _LegalNameCredentialInputs(this);
        }

        #endregion Fields

    }

    public class _LegalNameCredentialInputs : _CredentialInputs
    {
        #region Fields

        public string LegalName { get; set; }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The base _CredentialInputs constructor receives the same credential before LegalName is
        /// copied, so the credential must not be null.
        /// </summary>
        public _LegalNameCredentialInputs(_LegalNameCredential legalNameCredential) : base(legalNameCredential)
        {
            this.LegalName = legalNameCredential.LegalName;
        }
        public _LegalNameCredentialInputs() { }

        #endregion Constructors
    }
}
