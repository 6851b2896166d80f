namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore;

/// <summary>
/// Billing mode of a DynamoDB table.
/// </summary>
public enum DynamoDbBillingMode
{
    Provisioned,
    PayPerRequest,
}
