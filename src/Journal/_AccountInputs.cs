/*
 * Input form of an account, with identity links, classification fields and the current balance. It
 * leaves out ledger activity, pending amounts, CreateDate and ReportingLevel.
 */
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class _AccountInputs
   {
      public string AccountingEntityId { get; set; }
      public string AccountDefId { get; set; }
      public string Code { get; set; }
      public string Name { get; set; }
      public string ParentCode { get; set; }
      public string Description { get; set; }
      public bool IsTitle { get; set; }
      public CashFlowCategory? CashFlowCategory { get; set; }
      public AccountType AccountType { get; set; }
      public DebitCredit NaturalBalance { get; set; }
      public _AccountAmountsInputs Balance { get; set; }

      /// <summary>
      /// Balance is converted deeply through _AccountAmountsInputs, so account.Balance and its
      /// three amounts must be non-null. The other fields are copied by plain assignment.
      /// </summary>
      public _AccountInputs(_Account account)
         {
            AccountingEntityId = account.AccountingEntityId;
            AccountDefId = account.AccountDefId;
            Code = account.Code;
            Name = account.Name;
            ParentCode = account.ParentCode;
            Description = account.Description;
            IsTitle = account.IsTitle;
            CashFlowCategory = account.CashFlowCategory;
            AccountType = account.AccountType;
            NaturalBalance = account.NaturalBalance;
            Balance = account.Balance.ToGraphQLInputs();
         }
      /// <summary>
      /// Leaves all fields at their defaults and Balance null.
      /// </summary>
      public _AccountInputs() {}
   }
