/*
 * SHA256 is the only member, so it is also the default.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentStore;

public enum HashAlgorithm
{
    SHA256,
}
