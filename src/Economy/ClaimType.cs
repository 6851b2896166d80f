/*
 * Email is 0 and the default; values follow declared order.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum ClaimType
{
    Email,
    LegalName,
    Phone,
    StreetAddress
}
