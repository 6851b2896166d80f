/*
 * Client-side GraphQL model of the outcome of an event-store operation on a partition: counts, an
 * OperationResult, timings, per-item details and failure reasons. ToGraphQLInputs converts the
 * whole tree into inputs by calling ToGraphQLInputs on each nested detail and failure.
 * EventStoreOperationResultResult receives the entity from a response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _EventStoreOperationResult : GraphQLClientBase
  {
    public String PartitionKey { get; set; }
    public String Operation { get; set; }
    public Int64 ItemsAffected { get; set; }
    public OperationResult Result { get; set; }
    public Int64 ElapsedMilliseconds { get; set; }
    /// <summary>
    /// Nullable, unlike ElapsedMilliseconds, so the absence of a requested timeout stays visible as
    /// null.
    /// </summary>
    public Int64? RequestedTimeoutMilliseconds { get; set; }
    public List<_EventStoreOperationDetail> Items { get; set; }
    public List<_EventStoreOperationFailureDetail> FailureReasons { get; set; }

    public _EventStoreOperationResultInputs ToGraphQLInputs() => new _EventStoreOperationResultInputs(this);
  }

  public class _EventStoreOperationResultInputs : GraphQLClientBase
  {
    public String PartitionKey { get; set; }
    public String Operation { get; set; }
    public Int64 ItemsAffected { get; set; }
    public OperationResult Result { get; set; }
    public Int64 ElapsedMilliseconds { get; set; }
    public Int64? RequestedTimeoutMilliseconds { get; set; }
    public List<_EventStoreOperationDetailInputs> Items { get; set; }
    public List<_EventStoreOperationFailureDetailInputs> FailureReasons { get; set; }

    public _EventStoreOperationResultInputs(in _EventStoreOperationResult eventStoreOperationResult)
    {
      PartitionKey = eventStoreOperationResult.PartitionKey;
      Operation = eventStoreOperationResult.Operation;
      ItemsAffected = eventStoreOperationResult.ItemsAffected;
      Result = eventStoreOperationResult.Result;
      ElapsedMilliseconds = eventStoreOperationResult.ElapsedMilliseconds;
      RequestedTimeoutMilliseconds = eventStoreOperationResult.RequestedTimeoutMilliseconds;
      // The ?. leaves a null list as null rather than an empty list. Otherwise a new list is
      // built, one input per element in the same order; for example, two details give a list of
      // two _EventStoreOperationDetailInputs.
      Items = eventStoreOperationResult.Items?.Select(x => x.ToGraphQLInputs()).ToList();
      FailureReasons = eventStoreOperationResult.FailureReasons?.Select(x => x.ToGraphQLInputs()).ToList();
    }
    public _EventStoreOperationResultInputs()
    {
    }
  }

  //GraphQL Query Operation Result Containing a _EventStoreOperationResult
  public class EventStoreOperationResultResult
  {
    [JsonProperty(PropertyName = "eventStoreOperationResult")]
    public _EventStoreOperationResult EventStoreOperationResult { get; set; }
  }
}
