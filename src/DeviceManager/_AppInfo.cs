using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// Auto-generated. Do not edit!
public class _AppInfo :
    GraphQLClientBase
{
    public string Name { get; set; }
    public string Package { get; set; }
    public string Version { get; set; }
    public string Build { get; set; }

    public _AppInfoInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _AppInfoInputs :
    GraphQLClientBase
{
    public string Name { get; set; }
    public string Package { get; set; }
    public string Version { get; set; }
    public string Build { get; set; }

    public _AppInfoInputs(_AppInfo appInfo)
    {
        Name = appInfo.Name;
        Package = appInfo.Package;
        Version = appInfo.Version;
        Build = appInfo.Build;
    }

    public _AppInfoInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class AppInfoResult
{
    [JsonProperty("appInfo")]
    public _AppInfo AppInfo { get; set; }
}
