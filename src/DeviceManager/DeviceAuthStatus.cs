/*
 * Enabled is 0 and thus the default; Revoked is 2.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

public enum DeviceAuthStatus
{
    Enabled,
    Disabled,
    Revoked,
}
