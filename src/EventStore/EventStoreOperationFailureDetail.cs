/*
 * Client-side GraphQL model of one failure in an event-store operation: a type, a reason and an
 * id. ToGraphQLInputs copies it into _EventStoreOperationFailureDetailInputs, which
 * _EventStoreOperationResultInputs builds for each entry of FailureReasons.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _EventStoreOperationFailureDetail : GraphQLClientBase
  {
    public String Type { get; set; }
    public String FailureReason { get; set; }
    public String Id { get; set; }

    public _EventStoreOperationFailureDetailInputs ToGraphQLInputs() => new _EventStoreOperationFailureDetailInputs(this);
  }

  public class _EventStoreOperationFailureDetailInputs : GraphQLClientBase
  {
    public String Type { get; set; }
    public String FailureReason { get; set; }
    public String Id { get; set; }

    /// <summary>
    /// Copies the three strings; null values stay null.
    /// </summary>
    public _EventStoreOperationFailureDetailInputs(in _EventStoreOperationFailureDetail eventStoreOperationFailureDetail)
    {
      Type = eventStoreOperationFailureDetail.Type;
      FailureReason = eventStoreOperationFailureDetail.FailureReason;
      Id = eventStoreOperationFailureDetail.Id;
    }
    public _EventStoreOperationFailureDetailInputs()
    {
    }
  }

  //GraphQL Query Operation Result Containing a _EventStoreOperationFailureDetail
  public class EventStoreOperationFailureDetailResult
  {
    [JsonProperty(PropertyName = "eventStoreOperationFailureDetail")]
    public _EventStoreOperationFailureDetail EventStoreOperationFailureDetail { get; set; }
  }
}
