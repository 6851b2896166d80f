/*
 * Holds ten string settings, and serves both as a GraphQL reply type and as an implementation of
 * IEventStorePersisterConfig, so a reply object can be passed where that interface is expected.
 * ToGraphQLInputs copies all ten settings one to one, SecretKey and DbConnectionString included.
 * PersistenceConfigResult reads the persistenceConfig reply key. ConfigPairListResult is a
 * separate wrapper for a list of _ConfigPair.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Config;

public class _PersistenceConfig : CALDATO.Core.Standard.GraphQLClientBase, IEventStorePersisterConfig
{
    // fields
    public string PersistenceType { get; set; }
    public string PersistenceCodePath { get; set; }
    public string CreateInstanceType { get; set; }
    public string DbUrl { get; set; }
    public string DbExternalUrl { get; set; }
    public string DbConnectionString { get; set; }
    public string DbName { get; set; }
    public string SecretKey { get; set; }
    public string EventStoreSchemaPrefix { get; set; }
    public string ConfigURL { get; set; }
    // methods
    public _PersistenceConfigInputs ToGraphQLInputs() => new _PersistenceConfigInputs(this);
}

public class _PersistenceConfigInputs : CALDATO.Core.Standard.GraphQLClientBase
{
    // fields
    public string PersistenceType { get; set; }
    public string PersistenceCodePath { get; set; }
    public string CreateInstanceType { get; set; }
    public string DbUrl { get; set; }
    public string DbExternalUrl { get; set; }
    public string DbConnectionString { get; set; }
    public string DbName { get; set; }
    public string SecretKey { get; set; }
    public string EventStoreSchemaPrefix { get; set; }
    public string ConfigURL { get; set; }
    // derive from base entity
    public _PersistenceConfigInputs(_PersistenceConfig persistenceConfig)
    {
        PersistenceType = persistenceConfig.PersistenceType;
        PersistenceCodePath = persistenceConfig.PersistenceCodePath;
        CreateInstanceType = persistenceConfig.CreateInstanceType;
        DbUrl = persistenceConfig.DbUrl;
        DbExternalUrl = persistenceConfig.DbExternalUrl;
        DbConnectionString = persistenceConfig.DbConnectionString;
        DbName = persistenceConfig.DbName;
        SecretKey = persistenceConfig.SecretKey;
        EventStoreSchemaPrefix = persistenceConfig.EventStoreSchemaPrefix;
        // The parameterless constructor below leaves all ten settings null.
        ConfigURL = persistenceConfig.ConfigURL;
    }
    public _PersistenceConfigInputs() { }
}

public class PersistenceConfigResult
{
    [Newtonsoft.Json.JsonProperty("persistenceConfig")]
    public _PersistenceConfig PersistenceConfig { get; set; }
}

public class ConfigPairListResult
{
    /// <summary>
    /// Without a JsonProperty attribute, Newtonsoft.Json matches the reply key against the name
    /// ConfigPairs and ignores case when reading.
    /// </summary>
    public List<CALDATO.Protocols.GraphQL.Client.Types.Config._ConfigPair> ConfigPairs { get; set; }
}
