/*
 * Client-side GraphQL model of one line of an event-store operation: a type and three counts.
 * ToGraphQLInputs copies it into _EventStoreOperationDetailInputs, which
 * _EventStoreOperationResultInputs builds for each of its Items.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _EventStoreOperationDetail : GraphQLClientBase
  {
    public String Type { get; set; }
    /// <summary>
    /// The three counts are non-nullable Int64, so an absent value reads as 0, not null.
    /// </summary>
    public Int64 ItemCount { get; set; }
    public Int64 ChunkCount { get; set; }
    public Int64 EventCount { get; set; }

    public _EventStoreOperationDetailInputs ToGraphQLInputs() => new _EventStoreOperationDetailInputs(this);
  }

  public class _EventStoreOperationDetailInputs : GraphQLClientBase
  {
    public String Type { get; set; }
    public Int64 ItemCount { get; set; }
    public Int64 ChunkCount { get; set; }
    public Int64 EventCount { get; set; }

    /// <summary>
    /// Copies Type and the three counts with no check or conversion.
    /// </summary>
    public _EventStoreOperationDetailInputs(in _EventStoreOperationDetail eventStoreOperationDetail)
    {
      Type = eventStoreOperationDetail.Type;
      ItemCount = eventStoreOperationDetail.ItemCount;
      ChunkCount = eventStoreOperationDetail.ChunkCount;
      EventCount = eventStoreOperationDetail.EventCount;
    }
    public _EventStoreOperationDetailInputs()
    {
    }
  }

  //GraphQL Query Operation Result Containing a _EventStoreOperationDetail
  public class EventStoreOperationDetailResult
  {
    [JsonProperty(PropertyName = "eventStoreOperationDetail")]
    public _EventStoreOperationDetail EventStoreOperationDetail { get; set; }
  }
}
