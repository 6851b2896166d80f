using Newtonsoft.Json;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using System;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;

// Auto-generated. Do not edit!
public class _IMS_Template :
    GraphQLEntityBase
{
    public new const string GraphQLFields = "{id imsTemplateId partitionId partition{id key} idForIms entity name description class type category model formJson version status statusMessage sentDtm}";
    public new const string GraphQLFieldsWithContext = "{id imsTemplateId partitionId partition{id key} idForIms entity name description class type category model formJson version status statusMessage sentDtm _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
    public string PartitionId { get; set; }
    public _Partition Partition { get; set; }
    public string IdForIMS { get; set; }
    public string Entity { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Class { get; set; }
    public string Type { get; set; }
    public string Category { get; set; }
    public long Model { get; set; }
    public string FormJson { get; set; }
    public long Version { get; set; }
    public IMSTemplateStatus Status { get; set; }
    public string StatusMessage { get; set; }
    public DateTime? SentDtm { get; set; }

    public _IMS_TemplateInputs ToGraphQLInputs() => new(this);
}

// Auto-generated. Do not edit!
public class _IMS_TemplateInputs
{
    public string PartitionId { get; set; }
    public string IdForIMS { get; set; }
    public string Entity { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Class { get; set; }
    public string Type { get; set; }
    public string Category { get; set; }
    public long Model { get; set; }
    public string FormJson { get; set; }
    public long Version { get; set; }
    public IMSTemplateStatus Status { get; set; }
    public string StatusMessage { get; set; }
    public DateTime? SentDtm { get; set; }

    public _IMS_TemplateInputs(_IMS_Template imsTemplate)
    {
        PartitionId = imsTemplate.PartitionId;
        IdForIMS = imsTemplate.IdForIMS;
        Entity = imsTemplate.Entity;
        Name = imsTemplate.Name;
        Description = imsTemplate.Description;
        Class = imsTemplate.Class;
        Type = imsTemplate.Type;
        Category = imsTemplate.Category;
        Model = imsTemplate.Model;
        FormJson = imsTemplate.FormJson;
        Version = imsTemplate.Version;
        Status = imsTemplate.Status;
        StatusMessage = imsTemplate.StatusMessage;
        SentDtm = imsTemplate.SentDtm;
    }

    public _IMS_TemplateInputs()
    {
    }
}

// Auto-generated. Do not edit!
public class IMS_TemplateResult
{
    [JsonProperty("imsTemplate")]
    public _IMS_Template IMS_Template { get; set; }
}

// Auto-generated. Do not edit!
public class IMS_TemplateConnection :
    Connection<_IMS_Template>
{
}

// Auto-generated. Do not edit!
public class IMS_TemplateConnectionResult
{
    [JsonProperty("imsTemplateConnection")]
    public IMS_TemplateConnection IMS_TemplateConnection { get; set; }
    [JsonIgnore]
    public IMS_TemplateConnection Connection => IMS_TemplateConnection;
}
