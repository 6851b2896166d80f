/*
 * Declares a connection type over _X509Certificate items with no members of its own. Its wrapper
 * reads it from the x509CertificateConnection reply key and also exposes it as Connection, which
 * JsonIgnore keeps out of serialized output.
 */
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

public class X509CertificateConnection : CALDATO.Core.Standard.Connection<_X509Certificate>
{
    public X509CertificateConnection()
    {
    }
}

public class X509CertificateConnectionResult
{
    [Newtonsoft.Json.JsonProperty("x509CertificateConnection")]
    public X509CertificateConnection X509CertificateConnection { get; set; }
    // publically expose database impl
    [Newtonsoft.Json.JsonIgnore]
    public X509CertificateConnection Connection => X509CertificateConnection;
}
