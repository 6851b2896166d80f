/*
 * NaturalPerson is 0, so an unset value reads as NaturalPerson.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Economy;

public enum TaxIdPersonType
{
    NaturalPerson,
    LegalPerson,
}
