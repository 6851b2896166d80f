/*
 * Input form of an accounting entity. It carries ids, key, name and currencies but none of the
 * nested linked objects and no CreateDate.
 */
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class _AccountingEntityInputs
   {
      public string PartitionId { get; set; }
      public string Key { get; set; }
      public string Name { get; set; }
      public string PartyId { get; set; }
      public string LegalEntityId { get; set; }
      public string Currency { get; set; }
      public string ReportingCurrency { get; set; }
      public string ChartId { get; set; }
      public string ParentId { get; set; }
      public List<string> ConsolidatedIds { get; set; }
      /// <summary>
      /// Copies each field by assignment. ConsolidatedIds is the same List instance as the
      /// source's, so adding or removing ids on either object changes both.
      /// </summary>
      public _AccountingEntityInputs(_AccountingEntity accountingEntity)
         {
            PartitionId = accountingEntity.PartitionId;
            Key = accountingEntity.Key;
            Name = accountingEntity.Name;
            PartyId = accountingEntity.PartyId;
            LegalEntityId = accountingEntity.LegalEntityId;
            Currency = accountingEntity.Currency;
            ReportingCurrency = accountingEntity.ReportingCurrency;
            ChartId = accountingEntity.ChartId;
            ParentId = accountingEntity.ParentId;
            ConsolidatedIds = accountingEntity.ConsolidatedIds;
         }
      public _AccountingEntityInputs() {}
   }
