namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore;

/// <summary>
/// Status of a DynamoDB table.
/// </summary>
public enum DynamoDbTableStatus
{
    Creating,
    Updating,
    Deleting,
    Active,
    InaccessibleEncryptionCredentials,
    Archiving,
    Archived,
}
