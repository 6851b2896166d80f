/*
 * Exposes event store persister settings, most of them get-only; DbUrl is the only member that can
 * also be set.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Config;

public interface IEventStorePersisterConfig
{
    string? PersistenceType { get; }
    string PersistenceCodePath { get; }
    string CreateInstanceType { get; }
    string? DbUrl { get; set; }
    string? DbExternalUrl { get; }
    string? DbConnectionString { get; }
    string? SecretKey { get; }
    string? ConfigURL { get; }
}
