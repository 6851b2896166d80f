/*
 * Client-side GraphQL model pairing an endpoint string with a mutation string, with an inputs copy
 * built by ToGraphQLInputs and a result wrapper.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _GraphQLMutationPair : GraphQLClientBase
  {
    public String EndPoint { get; set; }
    public String Mutation { get; set; }

    public _GraphQLMutationPairInputs ToGraphQLInputs() => new _GraphQLMutationPairInputs(this);
  }

  public class _GraphQLMutationPairInputs : GraphQLClientBase
  {
    public String EndPoint { get; set; }
    public String Mutation { get; set; }

    public _GraphQLMutationPairInputs(in _GraphQLMutationPair graphQlMutationPair)
    {
      EndPoint = graphQlMutationPair.EndPoint;
      Mutation = graphQlMutationPair.Mutation;
    }
    public _GraphQLMutationPairInputs()
    {
    }
  }

  //GraphQL Query Operation Result Containing a _GraphQLMutationPair
  public class GraphQLMutationPairResult
  {
    /// <summary>
    /// The JSON key is spelled "graphQlMutationPair" with a lowercase l, unlike the property name.
    /// </summary>
    [JsonProperty(PropertyName = "graphQlMutationPair")]
    public _GraphQLMutationPair GraphQLMutationPair { get; set; }
  }
}
