/*
 * Amount is 0 and the default; Percent is 1 and Both is 2.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum BeneficiaryRecordType
{
    Amount,
    Percent,
    Both
}
