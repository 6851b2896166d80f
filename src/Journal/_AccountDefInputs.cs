/*
 * Input form of an account definition. It has the same scalar and id fields as _AccountDef but not
 * the nested Chart, Parent and Root objects.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public class _AccountDefInputs
   {
      public string ChartId { get; set; }
      public string Code { get; set; }
      public string Name { get; set; }
      public string ParentCode { get; set; }
      public string ParentId { get; set; }
      public string RootId { get; set; }
      public bool IsTitle { get; set; }
      public CashFlowCategory? CashFlowCategory { get; set; }
      public long ReportingLevel { get; set; }
      public AccountType AccountType { get; set; }
      public string Description { get; set; }
      public DebitCredit NaturalBalance { get; set; }

      /// <summary>
      /// Copies field by field; links carry over only as ChartId, ParentId and RootId. Passing null
      /// throws NullReferenceException on the first read.
      /// </summary>
      public _AccountDefInputs(_AccountDef accountDef)
         {
            ChartId = accountDef.ChartId;
            Code = accountDef.Code;
            Name = accountDef.Name;
            ParentCode = accountDef.ParentCode;
            ParentId = accountDef.ParentId;
            RootId = accountDef.RootId;
            IsTitle = accountDef.IsTitle;
            CashFlowCategory = accountDef.CashFlowCategory;
            ReportingLevel = accountDef.ReportingLevel;
            AccountType = accountDef.AccountType;
            Description = accountDef.Description;
            NaturalBalance = accountDef.NaturalBalance;
         }
      /// <summary>
      /// Leaves every field at its default, to be set one by one.
      /// </summary>
      public _AccountDefInputs() {}
   }
