using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// Auto-generated. Do not edit!
public class _DeviceInfo :
    GraphQLClientBase
{
    public string VendorId { get; set; }
    public string Manufacturer { get; set; }
    public string Model { get; set; }
    public string Name { get; set; }
    public string Platform { get; set; }
    public string PlatformVersion { get; set; }
    public string Idiom { get; set; }
    public string DeviceType { get; set; }
    public string PhoneNumber { get; set; }

    public _DeviceInfoInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _DeviceInfoInputs :
    GraphQLClientBase
{
    public string VendorId { get; set; }
    public string Manufacturer { get; set; }
    public string Model { get; set; }
    public string Name { get; set; }
    public string Platform { get; set; }
    public string PlatformVersion { get; set; }
    public string Idiom { get; set; }
    public string DeviceType { get; set; }
    public string PhoneNumber { get; set; }

    public _DeviceInfoInputs(_DeviceInfo deviceInfo)
    {
        VendorId = deviceInfo.VendorId;
        Manufacturer = deviceInfo.Manufacturer;
        Model = deviceInfo.Model;
        Name = deviceInfo.Name;
        Platform = deviceInfo.Platform;
        PlatformVersion = deviceInfo.PlatformVersion;
        Idiom = deviceInfo.Idiom;
        DeviceType = deviceInfo.DeviceType;
        PhoneNumber = deviceInfo.PhoneNumber;
    }

    public _DeviceInfoInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class DeviceInfoResult
{
    [JsonProperty("deviceInfo")]
    public _DeviceInfo DeviceInfo { get; set; }
}
