/*
 * Describes the provisioned read and write capacity of a DynamoDB table, when that capacity last
 * rose or fell, and how many decreases happened today. It is read from GraphQL, nested inside
 * _DynamoDbTableDesc, and turned into an input twin by plain copying.
 */
using Newtonsoft.Json;
using System;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  /// <summary>
  /// Both date fields are non-nullable, so when the response omits one, the property keeps
  /// DateTime.MinValue rather than null.
  /// </summary>
  public class _DynamoDbProvisionedThroughputDescription: GraphQLClientBase
  {
    /// <summary>lastDecreaseDateTime</summary>
    public DateTime LastDecreaseDateTime { get; set; }

    /// <summary>lastIncreaseDateTime</summary>
    public DateTime LastIncreaseDateTime { get; set; }

    /// <summary>numberOfDecreasesToday</summary>
    public long NumberOfDecreasesToday { get; set; }

    /// <summary>readCapacityUnits</summary>
    public long ReadCapacityUnits { get; set; }

    /// <summary>writeCapacityUnits</summary>
    public long WriteCapacityUnits { get; set; }
    
    public _DynamoDbProvisionedThroughputDescriptionInputs ToGraphQLInputs() => new _DynamoDbProvisionedThroughputDescriptionInputs(this);
  }
  
  public class _DynamoDbProvisionedThroughputDescriptionInputs: GraphQLClientBase
  {
    /// <summary>
    /// Copies all five values; the source must not be null, and the table description conversion
    /// reaches this through ToGraphQLInputs without a null check.
    /// </summary>
    public _DynamoDbProvisionedThroughputDescriptionInputs(_DynamoDbProvisionedThroughputDescription dynamoDbProvisionedThroughputDescription)
    {
      this.LastDecreaseDateTime = dynamoDbProvisionedThroughputDescription.LastDecreaseDateTime;
      this.LastIncreaseDateTime = dynamoDbProvisionedThroughputDescription.LastIncreaseDateTime;
      this.NumberOfDecreasesToday = dynamoDbProvisionedThroughputDescription.NumberOfDecreasesToday;
      this.ReadCapacityUnits = dynamoDbProvisionedThroughputDescription.ReadCapacityUnits;
      this.WriteCapacityUnits = dynamoDbProvisionedThroughputDescription.WriteCapacityUnits;
    }

    /// <summary>
    /// Empty constructor for building or deserializing an input directly.
    /// </summary>
    public _DynamoDbProvisionedThroughputDescriptionInputs()
    {
    }

    /// <summary>lastDecreaseDateTime</summary>
    public DateTime LastDecreaseDateTime { get; set; }

    /// <summary>lastIncreaseDateTime</summary>
    public DateTime LastIncreaseDateTime { get; set; }

    /// <summary>numberOfDecreasesToday</summary>
    public long NumberOfDecreasesToday { get; set; }

    /// <summary>readCapacityUnits</summary>
    public long ReadCapacityUnits { get; set; }

    /// <summary>writeCapacityUnits</summary>
    public long WriteCapacityUnits { get; set; }
  }

  public class DynamoDbProvisionedThroughputDescriptionResult
  {
    /// <summary>
    /// Optional member; if it is absent or null, the property is left null.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("dynamoDbProvisionedThroughputDescription", Required = Newtonsoft.Json.Required.Default)]
    public _DynamoDbProvisionedThroughputDescription DynamoDbProvisionedThroughputDescription { get; set; }
  }
}
