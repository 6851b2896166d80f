/*
 * Client-side GraphQL model of one domain's configuration: a serialization type, an optional
 * structure version and the value as a string. ToGraphQLInputs copies all four fields into
 * _DomainConfigInputs, and DomainConfigResult receives the entity from a response.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _DomainConfig : GraphQLClientBase
  {
    public String Domain { get; set; }
    public ConfigSerializationType SerializationType { get; set; }
    /// <summary>
    /// Nullable, so a configuration without a structure version keeps null instead of 0.
    /// </summary>
    public Int64? ConfigStructureVersion { get; set; }
    public String Value { get; set; }

    public _DomainConfigInputs ToGraphQLInputs() => new _DomainConfigInputs(this);
  }

  public class _DomainConfigInputs : GraphQLClientBase
  {
    public String Domain { get; set; }
    public ConfigSerializationType SerializationType { get; set; }
    public Int64? ConfigStructureVersion { get; set; }
    public String Value { get; set; }

    /// <summary>
    /// Copies every field one to one, including a null ConfigStructureVersion.
    /// </summary>
    public _DomainConfigInputs(in _DomainConfig domainConfig)
    {
      Domain = domainConfig.Domain;
      SerializationType = domainConfig.SerializationType;
      ConfigStructureVersion = domainConfig.ConfigStructureVersion;
      Value = domainConfig.Value;
    }
    public _DomainConfigInputs()
    {
    }
  }

  //GraphQL Query Operation Result Containing a _DomainConfig
  public class DomainConfigResult
  {
    [JsonProperty(PropertyName = "domainConfig")]
    public _DomainConfig DomainConfig { get; set; }
  }
}
