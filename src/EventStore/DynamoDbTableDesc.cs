/*
 * Describes a DynamoDB table as returned by GraphQL: its identity, item count, status, creation
 * time, size and two nested summaries. Conversion to the input form copies the scalar fields and
 * converts each nested summary through its own ToGraphQLInputs. The input tree therefore mirrors
 * the response tree, with input types at every level.
 */
using Newtonsoft.Json;
using System;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _DynamoDbTableDesc: GraphQLClientBase
  {
    /// <summary>tableId</summary>
    public string TableId { get; set; }

    /// <summary>tableName</summary>
    public string TableName { get; set; }

    /// <summary>tableArn</summary>
    public string TableArn { get; set; }

    /// <summary>itemCount</summary>
    public long ItemCount { get; set; }

    /// <summary>tableStatus</summary>
    public DynamoDbTableStatus TableStatus { get; set; }

    /// <summary>billingModeSummary</summary>
    public _DynamoDbBillingModeSummary BillingModeSummary { get; set; }

    /// <summary>creationDateTime</summary>
    public DateTime CreationDateTime { get; set; }

    /// <summary>provisionedThroughput</summary>
    public _DynamoDbProvisionedThroughputDescription ProvisionedThroughput { get; set; }

    /// <summary>tableSizeBytes</summary>
    public long? TableSizeBytes { get; set; }
    
    /// <summary>
    /// Delegates to the input constructor, so the rules below on nested nulls apply here too.
    /// </summary>
    public _DynamoDbTableDescInputs ToGraphQLInputs() => new _DynamoDbTableDescInputs(this);
  }
  
  public class _DynamoDbTableDescInputs: GraphQLClientBase
  {
    public _DynamoDbTableDescInputs(_DynamoDbTableDesc dynamoDbTableDesc)
    {
      this.TableId = dynamoDbTableDesc.TableId;
      this.TableName = dynamoDbTableDesc.TableName;
      this.TableArn = dynamoDbTableDesc.TableArn;
      this.ItemCount = dynamoDbTableDesc.ItemCount;
      this.TableStatus = dynamoDbTableDesc.TableStatus;
      // A missing billing summary is tolerated: the null-conditional leaves the input's
      // BillingModeSummary null.
      this.BillingModeSummary = dynamoDbTableDesc.BillingModeSummary?.ToGraphQLInputs();
      // CreationDateTime is non-nullable and keeps DateTime.MinValue when the response omitted it.
      this.CreationDateTime = dynamoDbTableDesc.CreationDateTime;
      // ProvisionedThroughput must be set here; unlike the billing summary it is converted without
      // a null guard, so a null throws NullReferenceException.
      this.ProvisionedThroughput = dynamoDbTableDesc.ProvisionedThroughput.ToGraphQLInputs();
      // TableSizeBytes is long?, so an unknown size stays null rather than becoming zero.
      this.TableSizeBytes = dynamoDbTableDesc.TableSizeBytes;
    }

    public _DynamoDbTableDescInputs()
    {
    }

    /// <summary>tableId</summary>
    public string TableId { get; set; }

    /// <summary>tableName</summary>
    public string TableName { get; set; }

    /// <summary>tableArn</summary>
    public string TableArn { get; set; }

    /// <summary>itemCount</summary>
    public long ItemCount { get; set; }

    /// <summary>tableStatus</summary>
    public DynamoDbTableStatus TableStatus { get; set; }

    /// <summary>billingModeSummary</summary>
    public _DynamoDbBillingModeSummaryInputs BillingModeSummary { get; set; }

    /// <summary>creationDateTime</summary>
    public DateTime CreationDateTime { get; set; }

    /// <summary>provisionedThroughput</summary>
    public _DynamoDbProvisionedThroughputDescriptionInputs ProvisionedThroughput { get; set; }

    /// <summary>tableSizeBytes</summary>
    public long? TableSizeBytes { get; set; }
  }

  public class DynamoDbTableDescResult
  {
    /// <summary>
    /// Optional wrapper member named dynamoDbTableDesc.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("dynamoDbTableDesc", Required = Newtonsoft.Json.Required.Default)]
    public _DynamoDbTableDesc DynamoDbTableDesc { get; set; }
  }
}
