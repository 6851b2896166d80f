/*
 * Fiat is 0 and the default; Crypto is 1.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

public enum CurrencyType
{
    Fiat,
    Crypto,
}
