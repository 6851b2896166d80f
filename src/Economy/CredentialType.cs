/*
 * TaxId is 0 and the default; StreetAddress is 4.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum CredentialType
{
    TaxId,
    Email,
    LegalName,
    PhoneNumber,
    StreetAddress,
}
