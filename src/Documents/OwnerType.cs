/*
 * LegalEntity is 0 and the default; Dispatch, the last member, is 3.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Documents;

public enum OwnerType
{
    LegalEntity,
    Template,
    Voucher,
    Dispatch
}
