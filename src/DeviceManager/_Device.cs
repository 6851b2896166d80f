using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.UserProfile;
using System;

namespace CALDATO.Protocols.GraphQL.Client.Types.DeviceManager;

// Auto-generated. Do not edit!
public class _Device :
    GraphQLEntityBase
{
    public new const string GraphQLFields = "{id deviceId uniqueId vendorId manufacturer model name platform platformVersion idiom deviceType modelName deviceDomainId deviceDomain{id } status statusReason phoneNumber phoneNumberVerificationDtm phoneNumberVerificationResult publicKeyXml}";
    public new const string GraphQLFieldsWithContext = "{id deviceId uniqueId vendorId manufacturer model name platform platformVersion idiom deviceType modelName deviceDomainId deviceDomain{id } status statusReason phoneNumber phoneNumberVerificationDtm phoneNumberVerificationResult publicKeyXml _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
    public string UniqueId { get; set; }
    public string VendorId { get; set; }
    public string Manufacturer { get; set; }
    public string Model { get; set; }
    public string Name { get; set; }
    public string Platform { get; set; }
    public string PlatformVersion { get; set; }
    public string Idiom { get; set; }
    public string DeviceType { get; set; }
    public string ModelName { get; set; }
    public string DeviceDomainId { get; set; }
    public _DeviceDomain DeviceDomain { get; set; }
    public DeviceAuthStatus Status { get; set; }
    public string StatusReason { get; set; }
    public string PhoneNumber { get; set; }
    public DateTime? PhoneNumberVerificationDtm { get; set; }
    public string PhoneNumberVerificationResult { get; set; }
    public string PublicKeyXml { get; set; }

    public _DeviceInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _DeviceInputs
{
    public string VendorId { get; set; }
    public string Manufacturer { get; set; }
    public string Model { get; set; }
    public string Name { get; set; }
    public string Platform { get; set; }
    public string PlatformVersion { get; set; }
    public string Idiom { get; set; }
    public string DeviceType { get; set; }
    public string DeviceDomainId { get; set; }
    public DeviceAuthStatus Status { get; set; }
    public string StatusReason { get; set; }
    public string PhoneNumber { get; set; }
    public DateTime? PhoneNumberVerificationDtm { get; set; }
    public string PhoneNumberVerificationResult { get; set; }
    public string PublicKeyXml { get; set; }

    public _DeviceInputs(_Device device)
    {
        VendorId = device.VendorId;
        Manufacturer = device.Manufacturer;
        Model = device.Model;
        Name = device.Name;
        Platform = device.Platform;
        PlatformVersion = device.PlatformVersion;
        Idiom = device.Idiom;
        DeviceType = device.DeviceType;
        DeviceDomainId = device.DeviceDomainId;
        Status = device.Status;
        StatusReason = device.StatusReason;
        PhoneNumber = device.PhoneNumber;
        PhoneNumberVerificationDtm = device.PhoneNumberVerificationDtm;
        PhoneNumberVerificationResult = device.PhoneNumberVerificationResult;
        PublicKeyXml = device.PublicKeyXml;
    }

    public _DeviceInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class DeviceResult
{
    [JsonProperty("device")]
    public _Device Device { get; set; }
}

// Auto-generated. Do not edit!
public class DeviceConnection :
    Connection<_Device>
{
}

// Auto-generated. Do not edit!
public class DeviceConnectionResult
{
    [JsonProperty("deviceConnection")]
    public DeviceConnection DeviceConnection { get; set; }
    [JsonIgnore]
    public DeviceConnection Connection => DeviceConnection;
}
