/*
 * Per-account row of a period report. It holds code, name, AcctId and classification fields, then
 * a ChangeAmount plus the balance and pending debit and credit totals at period start and end. All
 * amounts are non-nullable decimals in one Currency, and ParentCode and ReportingLevel sit beside
 * the IReportingLevel implementation.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class _AccountPeriodSnapshot : GraphQLClientBase, IReportingLevel
   {
      public string Code { get; set; }
      public string Name { get; set; }
      public string AcctId { get; set; }
      public string Description { get; set; }
      public AccountType AccountType { get; set; }
      public CashFlowCategory? CashFlowCategory { get; set; }
      public DebitCredit NaturalBalance { get; set; }
      public bool IsTitle { get; set; }
      public string Currency { get; set; }
      public decimal ChangeAmount { get; set; }
      public decimal PeriodStartBalance { get; set; }
      public decimal PeriodStartPendingDebits { get; set; }
      public decimal PeriodStartPendingCredits { get; set; }
      public decimal PeriodEndBalance { get; set; }
      public decimal PeriodEndPendingDebits { get; set; }
      public decimal PeriodEndPendingCredits { get; set; }
      public string ParentCode { get; set; }
      public long ReportingLevel { get; set; }
   }
