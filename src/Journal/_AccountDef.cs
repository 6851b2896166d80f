/*
 * Model of an account definition inside a chart of accounts. It links to its chart, parent and
 * root both by id and by nested object. The field strings fetch those links only as id plus key or
 * code, and ToGraphQLInputs copies the definition into an _AccountDefInputs.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _AccountDef : GraphQLEntityBase
   {
      /// <summary>
      /// The nested chart, parent and root are fetched shallow, as id plus key or code, so their
      /// other fields stay at defaults after deserialization.
      /// </summary>
      public const string GraphQLFields = "{id accountDefId chartId chart{id key} code name parentCode parentId parent{id code} rootId root{id code} isTitle cashFlowCategory reportingLevel accountType description naturalBalance}";
      /// <summary>
      /// Same as GraphQLFields plus the _context block.
      /// </summary>
      public const string GraphQLFieldsWithContext = "{id accountDefId chartId chart{id key} code name parentCode parentId parent{id code} rootId root{id code} isTitle cashFlowCategory reportingLevel accountType description naturalBalance _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
      public string ChartId { get; set; }
      public _ChartOfAccounts Chart { get; set; }
      public string Code { get; set; }
      public string Name { get; set; }
      public string ParentCode { get; set; }
      public string ParentId { get; set; }
      public _AccountDef Parent { get; set; }
      public string RootId { get; set; }
      public _AccountDef Root { get; set; }
      public bool IsTitle { get; set; }
      public CashFlowCategory? CashFlowCategory { get; set; }
      public long ReportingLevel { get; set; }
      public AccountType AccountType { get; set; }
      public string Description { get; set; }
      public DebitCredit NaturalBalance { get; set; }

      public _AccountDefInputs ToGraphQLInputs() => new _AccountDefInputs(this);
   }
