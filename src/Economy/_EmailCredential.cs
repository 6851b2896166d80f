/*
 * An email credential subclass that adds an email address to the base credential, plus the inputs
 * type that carries it when the credential is written.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _EmailCredential : _Credential, _ICredential
    {
        #region Fields

        public string EmailAddress { get; set; }

        /// <summary>
        /// Overrides the base credential's discriminator. Each credential subclass shown returns
        /// its own fixed string.
        /// </summary>
        public override string _GetTypeDiscriminator()
        {
            return "email";
        }

        /// <summary>
        /// Builds inputs from this credential through the copying constructor below.
        /// </summary>
        public _EmailCredentialInputs ToGraphQLInputs()
        {
            return new _EmailCredentialInputs(this);
        }

        #endregion Fields

    }

    public class _EmailCredentialInputs : _CredentialInputs
    {
        #region Fields

        public string EmailAddress { get; set; }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The base _CredentialInputs constructor runs with the same credential first, and then the
        /// email address is copied.
        /// </summary>
        public _EmailCredentialInputs(_EmailCredential emailCredential) : base(emailCredential)
        {
            this.EmailAddress = emailCredential.EmailAddress;
        }
        public _EmailCredentialInputs() { }

        #endregion Constructors
    }
}
