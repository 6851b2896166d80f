/*
 * Document is 0 and therefore the default icon value.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DocumentServer;

public enum DocIcon
{
    Document,
    UnsignedDoc,
    NewInstance
}
