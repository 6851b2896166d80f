/*
 * Carries the billing mode summary of a DynamoDB table as read from GraphQL. A matching input type
 * is filled by copying it, and a wrapper reads it from the member dynamoDbBillingModeSummary.
 */
using Newtonsoft.Json;
using System;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _DynamoDbBillingModeSummary: GraphQLClientBase
  {
    /// <summary>billingMode</summary>
    public DynamoDbBillingMode BillingMode { get; set; }

    /// <summary>lastUpdateToPayPerRequestDateTime</summary>
    public DateTime? LastUpdateToPayPerRequestDateTime { get; set; }
    
    public _DynamoDbBillingModeSummaryInputs ToGraphQLInputs() => new _DynamoDbBillingModeSummaryInputs(this);
  }
  
  public class _DynamoDbBillingModeSummaryInputs: GraphQLClientBase
  {
    /// <summary>
    /// Copies both fields; the date stays null when the source has none, since both sides use
    /// DateTime?.
    /// </summary>
    public _DynamoDbBillingModeSummaryInputs(_DynamoDbBillingModeSummary dynamoDbBillingModeSummary)
    {
      this.BillingMode = dynamoDbBillingModeSummary.BillingMode;
      this.LastUpdateToPayPerRequestDateTime = dynamoDbBillingModeSummary.LastUpdateToPayPerRequestDateTime;
    }

    public _DynamoDbBillingModeSummaryInputs()
    {
    }

    /// <summary>billingMode</summary>
    public DynamoDbBillingMode BillingMode { get; set; }

    /// <summary>lastUpdateToPayPerRequestDateTime</summary>
    public DateTime? LastUpdateToPayPerRequestDateTime { get; set; }
  }

  public class DynamoDbBillingModeSummaryResult
  {
    /// <summary>
    /// Required.Default lets the member be absent or null, and in both cases the property is left
    /// null.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("dynamoDbBillingModeSummary", Required = Newtonsoft.Json.Required.Default)]
    public _DynamoDbBillingModeSummary DynamoDbBillingModeSummary { get; set; }
  }
}
