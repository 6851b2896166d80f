/*
 * Reports counts from deleting a DynamoDB table's content: the table name plus item, chunk and
 * event counts. It is read from GraphQL under dynamoDbDeleteResult and has an input twin built by
 * copying.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _DynamoDbDeleteResult: GraphQLClientBase
  {
    /// <summary>tableName</summary>
    public string TableName { get; set; }

    /// <summary>itemCount</summary>
    public long ItemCount { get; set; }

    /// <summary>chunkCount</summary>
    public long ChunkCount { get; set; }

    /// <summary>eventCount</summary>
    public long EventCount { get; set; }
    
    public _DynamoDbDeleteResultInputs ToGraphQLInputs() => new _DynamoDbDeleteResultInputs(this);
  }
  
  public class _DynamoDbDeleteResultInputs: GraphQLClientBase
  {
    /// <summary>
    /// Copies the name and the three long counts unchanged; a source built without values yields
    /// zeros and a null name.
    /// </summary>
    public _DynamoDbDeleteResultInputs(_DynamoDbDeleteResult dynamoDbDeleteResult)
    {
      this.TableName = dynamoDbDeleteResult.TableName;
      this.ItemCount = dynamoDbDeleteResult.ItemCount;
      this.ChunkCount = dynamoDbDeleteResult.ChunkCount;
      this.EventCount = dynamoDbDeleteResult.EventCount;
    }

    public _DynamoDbDeleteResultInputs()
    {
    }

    /// <summary>tableName</summary>
    public string TableName { get; set; }

    /// <summary>itemCount</summary>
    public long ItemCount { get; set; }

    /// <summary>chunkCount</summary>
    public long ChunkCount { get; set; }

    /// <summary>eventCount</summary>
    public long EventCount { get; set; }
  }

  public class DynamoDbDeleteResultResult
  {
    /// <summary>
    /// The member may be missing or null; then DynamoDbDeleteResult stays null, and callers must
    /// check it before reading counts.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("dynamoDbDeleteResult", Required = Newtonsoft.Json.Required.Default)]
    public _DynamoDbDeleteResult DynamoDbDeleteResult { get; set; }
  }
}
