using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// Auto-generated. Do not edit!
public class _DeviceApp :
    GraphQLEntityBase
{
    public new const string GraphQLFields = "{id deviceAppId name packageName version build status configPartitionId configPartition{id key}}";
    public new const string GraphQLFieldsWithContext = "{id deviceAppId name packageName version build status configPartitionId configPartition{id key} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
    public string Name { get; set; }
    public string PackageName { get; set; }
    public string Version { get; set; }
    public string Build { get; set; }
    public DeviceAppAuthStatus Status { get; set; }
    public string ConfigPartitionId { get; set; }
    public _Partition ConfigPartition { get; set; }

    public _DeviceAppInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _DeviceAppInputs
{
    public string Name { get; set; }
    public string PackageName { get; set; }
    public string Version { get; set; }
    public string Build { get; set; }
    public DeviceAppAuthStatus Status { get; set; }
    public string ConfigPartitionId { get; set; }

    public _DeviceAppInputs(_DeviceApp deviceApp)
    {
        Name = deviceApp.Name;
        PackageName = deviceApp.PackageName;
        Version = deviceApp.Version;
        Build = deviceApp.Build;
        Status = deviceApp.Status;
        ConfigPartitionId = deviceApp.ConfigPartitionId;
    }

    public _DeviceAppInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class DeviceAppResult
{
    [JsonProperty("deviceApp")]
    public _DeviceApp DeviceApp { get; set; }
}

// Auto-generated. Do not edit!
public class DeviceAppConnection :
    Connection<_DeviceApp>
{
}

// Auto-generated. Do not edit!
public class DeviceAppConnectionResult
{
    [JsonProperty("deviceAppConnection")]
    public DeviceAppConnection DeviceAppConnection { get; set; }
    [JsonIgnore]
    public DeviceAppConnection Connection => DeviceAppConnection;
}
