/*
 * Members take values 0 to 2 in declared order, so reordering them changes their numbers.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types;

public enum ControlsType
{
    Template,
    Voucher,
    LegalEntity,
}
