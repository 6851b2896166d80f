/*
 * Describes one index of an event-store table: its name, type, covered-query flag, hash and sort
 * key descriptions, and capacity units. The input form copies the scalars and converts both keys
 * through _ESIndexKey.ToGraphQLInputs.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _ESIndexDesc: GraphQLClientBase
  {
    /// <summary>name</summary>
    public string Name { get; set; }

    /// <summary>indexType</summary>
    public string IndexType { get; set; }

    /// <summary>enableCoveredQueries</summary>
    public bool EnableCoveredQueries { get; set; }

    /// <summary>hashKey</summary>
    public _ESIndexKey HashKey { get; set; }

    /// <summary>sortKey</summary>
    public _ESIndexKey SortKey { get; set; }

    /// <summary>readCapacityUnits</summary>
    public long ReadCapacityUnits { get; set; }

    /// <summary>writeCapacityUnits</summary>
    public long WriteCapacityUnits { get; set; }
    
    /// <summary>
    /// Building the input also converts each key's Keys list, so that list must be non-null too.
    /// </summary>
    public _ESIndexDescInputs ToGraphQLInputs() => new _ESIndexDescInputs(this);
  }
  
  public class _ESIndexDescInputs: GraphQLClientBase
  {
    public _ESIndexDescInputs(_ESIndexDesc esIndexDesc)
    {
      this.Name = esIndexDesc.Name;
      this.IndexType = esIndexDesc.IndexType;
      this.EnableCoveredQueries = esIndexDesc.EnableCoveredQueries;
      // HashKey and SortKey are both needed for conversion; neither is null-guarded, so an index
      // without a sort key makes this constructor throw NullReferenceException.
      this.HashKey = esIndexDesc.HashKey.ToGraphQLInputs();
      this.SortKey = esIndexDesc.SortKey.ToGraphQLInputs();
      // Capacity values are longs and are copied as they are; values absent from the response
      // arrive as zero.
      this.ReadCapacityUnits = esIndexDesc.ReadCapacityUnits;
      this.WriteCapacityUnits = esIndexDesc.WriteCapacityUnits;
    }

    public _ESIndexDescInputs()
    {
    }

    /// <summary>name</summary>
    public string Name { get; set; }

    /// <summary>indexType</summary>
    public string IndexType { get; set; }

    /// <summary>enableCoveredQueries</summary>
    public bool EnableCoveredQueries { get; set; }

    /// <summary>hashKey</summary>
    public _ESIndexKeyInputs HashKey { get; set; }

    /// <summary>sortKey</summary>
    public _ESIndexKeyInputs SortKey { get; set; }

    /// <summary>readCapacityUnits</summary>
    public long ReadCapacityUnits { get; set; }

    /// <summary>writeCapacityUnits</summary>
    public long WriteCapacityUnits { get; set; }
  }

  public class ESIndexDescResult
  {
    /// <summary>
    /// Reads the index description from the member esIndexDesc; it stays null when the member is
    /// absent.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("esIndexDesc", Required = Newtonsoft.Json.Required.Default)]
    public _ESIndexDesc ESIndexDesc { get; set; }
  }
}
