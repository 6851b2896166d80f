/*
 * Cert is 0 and the default; Key is 1.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

public enum X509ContentType
{
    Cert,
    Key,
}
