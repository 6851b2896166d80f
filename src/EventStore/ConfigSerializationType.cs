namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore;

/// <summary>
/// Format of a domain configuration value.
/// </summary>
public enum ConfigSerializationType
{
    Json,
    Xml,
    Yaml,
}
