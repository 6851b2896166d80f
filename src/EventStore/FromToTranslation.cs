/*
 * Client-side GraphQL model of a From/To string pair, with an inputs copy for mutations and a
 * wrapper that receives it from a response.
 */
using System;
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.EventStore
{
  public class _FromToTranslation : GraphQLClientBase
  {
    public String From { get; set; }
    public String To { get; set; }

    public _FromToTranslationInputs ToGraphQLInputs() => new _FromToTranslationInputs(this);
  }

  public class _FromToTranslationInputs : GraphQLClientBase
  {
    public String From { get; set; }
    public String To { get; set; }

    /// <summary>
    /// Copies both strings as they are.
    /// </summary>
    public _FromToTranslationInputs(in _FromToTranslation fromToTranslation)
    {
      From = fromToTranslation.From;
      To = fromToTranslation.To;
    }
    public _FromToTranslationInputs()
    {
    }
  }

  //GraphQL Query Operation Result Containing a _FromToTranslation
  public class FromToTranslationResult
  {
    [JsonProperty(PropertyName = "fromToTranslation")]
    public _FromToTranslation FromToTranslation { get; set; }
  }
}
