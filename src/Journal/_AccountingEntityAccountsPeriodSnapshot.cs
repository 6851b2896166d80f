/*
 * Holds a period report for one accounting entity. It has the partition key, the entity's key,
 * name and id, and the period bounds given as PeriodStartDate and PeriodEndBeforeDate. The
 * per-account figures are a list of _AccountPeriodSnapshot rows.
 */
using System;
using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _AccountingEntityAccountsPeriodSnapshot : GraphQLClientBase
   {
      public string PartitionKey { get; set; }
      public string AccountingEntityKey { get; set; }
      public string AccountingEntityName { get; set; }
      public string AccountingEntityId { get; set; }
      public DateTime PeriodStartDate { get; set; }
      public DateTime PeriodEndBeforeDate { get; set; }
      public List<_AccountPeriodSnapshot> Accounts { get; set; }
   }
