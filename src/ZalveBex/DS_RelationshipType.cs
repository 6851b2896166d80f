/*
 * Customer is 0 and the default; Employee is 2.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

public enum DS_RelationshipType
{
    Customer,
    Supplier,
    Employee,
}
