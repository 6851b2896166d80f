/*
 * Holds one account's balance and its pending debit and credit totals as plain decimals, with the
 * requested as-of date and a nullable actual one.
 */
using System;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _AccountBalanceSnapshot : GraphQLClientBase
   {
      public DateTime RequestedAsOf { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      public DateTime? ActualAsOf { get; set; }
      public decimal Balance { get; set; }
      public decimal PendingDebits { get; set; }
      public decimal PendingCredits { get; set; }
   }
