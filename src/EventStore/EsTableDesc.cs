/*
 * Describes an event-store table definition: its identity, the assembly, the model, command and
 * event type names, split and change flags, a hash index, split size, capacity units, its indexes
 * and its attribute key fields. Converting to the input form copies every scalar and maps both
 * lists element by element into input types. Those input types in turn convert their nested keys,
 * so one call builds the whole input tree.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using CALDATO.Core.Standard;


namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _ESTableDesc: GraphQLClientBase
  {
    /// <summary>id</summary>
    public string Id { get; set; }

    /// <summary>tableName</summary>
    public string TableName { get; set; }

    /// <summary>assembly</summary>
    public string Assembly { get; set; }

    /// <summary>modelType</summary>
    public string ModelType { get; set; }

    /// <summary>commandType</summary>
    public string CommandType { get; set; }

    /// <summary>entityEventType</summary>
    public string EntityEventType { get; set; }

    /// <summary>splitUsingAtomicUpdate</summary>
    public bool SplitUsingAtomicUpdate { get; set; }

    /// <summary>slowlyChangingData</summary>
    public bool SlowlyChangingData { get; set; }

    /// <summary>hashIndex</summary>
    public string HashIndex { get; set; }

    /// <summary>hasHashIndex</summary>
    public bool HasHashIndex { get; set; }

    /// <summary>itemSplitSize</summary>
    public long ItemSplitSize { get; set; }

    /// <summary>readCapacityUnits</summary>
    public long ReadCapacityUnits { get; set; }

    /// <summary>writeCapacityUnits</summary>
    public long WriteCapacityUnits { get; set; }

    /// <summary>indicies</summary>
    public List<_ESIndexDesc> Indicies { get; set; }

    /// <summary>attributeKeyFields</summary>
    public List<_ESIndexKey> AttributeKeyFields { get; set; }
    
    /// <summary>
    /// ToList builds new lists, so adding or removing items in the source lists afterwards does not
    /// change the input.
    /// </summary>
    public _ESTableDescInputs ToGraphQLInputs() => new _ESTableDescInputs(this);
  }
  
  public class _ESTableDescInputs: GraphQLClientBase
  {
    public _ESTableDescInputs(_ESTableDesc esTableDesc)
    {
      this.Id = esTableDesc.Id;
      this.TableName = esTableDesc.TableName;
      this.Assembly = esTableDesc.Assembly;
      this.ModelType = esTableDesc.ModelType;
      this.CommandType = esTableDesc.CommandType;
      this.EntityEventType = esTableDesc.EntityEventType;
      // The three boolean flags default to false when the response omits them.
      this.SplitUsingAtomicUpdate = esTableDesc.SplitUsingAtomicUpdate;
      this.SlowlyChangingData = esTableDesc.SlowlyChangingData;
      this.HashIndex = esTableDesc.HashIndex;
      this.HasHashIndex = esTableDesc.HasHashIndex;
      // ItemSplitSize and the capacity units are longs copied unchanged; fields missing from the
      // response arrive as zero.
      this.ItemSplitSize = esTableDesc.ItemSplitSize;
      this.ReadCapacityUnits = esTableDesc.ReadCapacityUnits;
      this.WriteCapacityUnits = esTableDesc.WriteCapacityUnits;
      // Indicies must be non-null, since Select on null throws ArgumentNullException. Each index's
      // hash key, sort key and their Keys lists must also be set for _ESIndexDescInputs to build.
      this.Indicies = esTableDesc.Indicies.Select(x => x.ToGraphQLInputs()).ToList();
      // AttributeKeyFields may be null, and then it stays null in the input. When present, each
      // key is converted, and its Keys list must be non-null.
      this.AttributeKeyFields = esTableDesc.AttributeKeyFields?.Select(x => x.ToGraphQLInputs()).ToList();
    }

    /// <summary>
    /// The empty constructor lets callers fill an input from scratch, for example with Indicies
    /// left null, which this type itself does not check.
    /// </summary>
    public _ESTableDescInputs()
    {
    }

    /// <summary>id</summary>
    public string Id { get; set; }

    /// <summary>tableName</summary>
    public string TableName { get; set; }

    /// <summary>assembly</summary>
    public string Assembly { get; set; }

    /// <summary>modelType</summary>
    public string ModelType { get; set; }

    /// <summary>commandType</summary>
    public string CommandType { get; set; }

    /// <summary>entityEventType</summary>
    public string EntityEventType { get; set; }

    /// <summary>splitUsingAtomicUpdate</summary>
    public bool SplitUsingAtomicUpdate { get; set; }

    /// <summary>slowlyChangingData</summary>
    public bool SlowlyChangingData { get; set; }

    /// <summary>hashIndex</summary>
    public string HashIndex { get; set; }

    /// <summary>hasHashIndex</summary>
    public bool HasHashIndex { get; set; }

    /// <summary>itemSplitSize</summary>
    public long ItemSplitSize { get; set; }

    /// <summary>readCapacityUnits</summary>
    public long ReadCapacityUnits { get; set; }

    /// <summary>writeCapacityUnits</summary>
    public long WriteCapacityUnits { get; set; }

    /// <summary>indicies</summary>
    public List<_ESIndexDescInputs> Indicies { get; set; }

    /// <summary>attributeKeyFields</summary>
    public List<_ESIndexKeyInputs> AttributeKeyFields { get; set; }
  }

  public class ESTableDescResult
  {
    /// <summary>
    /// Optional member esTableDesc; if it is absent or null, the property is left null.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("esTableDesc", Required = Newtonsoft.Json.Required.Default)]
    public _ESTableDesc ESTableDesc { get; set; }
  }
}
