/*
 * Holds one page of an account ledger: prior state, posted states, string-typed paging info and a
 * final account.
 */
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class AccountLedgerSlice : GraphQLClientBase
   {
      public _PriorAccountState Prior { get; set; }
      public List<_PostedAccountState> Items { get; set; }
      public PageInfo<string> PageInfo { get; set; }
      public _Account Final { get; set; }
   }
