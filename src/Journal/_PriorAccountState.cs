/*
 * Holds the prior account state used by AccountLedgerSlice: balance and pending debit and credit
 * amounts in three perspectives, plus a list of open postings.
 */
using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _PriorAccountState : GraphQLClientBase
   {
      public _AccountAmounts Balance { get; set; }
      public _AccountAmounts PendingDebits { get; set; }
      public _AccountAmounts PendingCredits { get; set; }
      public List<_AccountPosting> OpenTransactions { get; set; }
   }
