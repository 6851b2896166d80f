/*
 * Legal is 0 and the default; Other, the last member, is 6.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Documents;

public enum DocCategory
{
    Legal,
    Identity,
    Accounting,
    Payment,
    Documentation,
    Data,
    Other
}
