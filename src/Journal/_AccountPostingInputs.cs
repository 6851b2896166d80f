/*
 * Input form of an account posting that carries only its PostingId; entries, status and dates are
 * left out.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class _AccountPostingInputs : GraphQLClientBase
   {
      public string PostingId { get; set; }
      public _AccountPostingInputs(_AccountPosting accountPosting)
         {
            PostingId = accountPosting.PostingId;
         }
      public _AccountPostingInputs() {}
   }
