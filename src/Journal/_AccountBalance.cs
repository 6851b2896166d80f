/*
 * Flat balance row for one account: code, name and classification fields, a nullable Balance in a
 * single Currency, its ParentCode and a ReportingLevel. It implements IReportingLevel.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class _AccountBalance : GraphQLClientBase, IReportingLevel
{
   public string AccountId { get; set; }
   public string Code { get; set; }
   public string Name { get; set; }
   public string Description { get; set; }
   public AccountType AccountType { get; set; }
   public DebitCredit NaturalBalance { get; set; }
   public CashFlowCategory? CashFlowCategory { get; set; }
   public bool IsTitle { get; set; }
   public decimal? Balance { get; set; }
   public string Currency { get; set; }
   public string ParentCode { get; set; }
   public long ReportingLevel { get; set; }
}
