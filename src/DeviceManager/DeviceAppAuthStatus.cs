/*
 * Enabled is 0, so it is the default for an unset status.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

public enum DeviceAppAuthStatus
{
    Enabled,
    Disabled,
    ForceUpgrade,
    KeyMismatch,
}
