/*
 * Pairs an email credential with a purpose and a backup flag. ToGraphQLInputs copies the purpose,
 * the credential id and the flag into _TypedEmailCredentialInputs.
 */
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _TypedEmailCredential : GraphQLClientBase
    {
        public string Purpose { get; set; }
        public string? EmailCredentialId { get; set; }
        public _EmailCredential EmailCredential { get; set; }
        public bool? BackupEmail { get; set; }

        public _TypedEmailCredentialInputs ToGraphQLInputs()
        {
            return new _TypedEmailCredentialInputs(this);
        }
    }

    /// <summary>
    /// Holds the credential by id only; the nested EmailCredential object is not copied into this
    /// payload.
    /// </summary>
    public class _TypedEmailCredentialInputs : GraphQLClientBase
    {
        public string Purpose { get; set; }
        public string? EmailCredentialId { get; set; }
        public bool? BackupEmail { get; set; }

        public _TypedEmailCredentialInputs(_TypedEmailCredential typedEmailCredential)
        {
            Purpose = typedEmailCredential.Purpose;
            EmailCredentialId = typedEmailCredential.EmailCredentialId;
            BackupEmail = typedEmailCredential.BackupEmail;
        }

        public _TypedEmailCredentialInputs()
        {
        }
    }
}
