/*
 * Client-side model of a ledger account. It holds identity and chart links and classification
 * fields. It also holds current amounts in the economy, entity and reporting perspectives, plus
 * posted, open and pending activity. The two field strings are GraphQL selection sets that match
 * these properties; the second one adds the event _context block. ToGraphQLInputs turns a fetched
 * account into an _AccountInputs that carries only a subset of these fields.
 */
using System;
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _Account : GraphQLEntityBase
   {
      /// <summary>
      /// Selection set for a plain fetch. The linked entity and definition come back only as id
      /// plus key or code, and each posting only as its id. Every amount set asks for value and
      /// currency in each perspective, and ledger entries also ask for the transaction amount.
      /// </summary>
      public const string GraphQLFields = "{id accountId accountingEntityId accountingEntity{id key} accountDefId accountDef{id code} code name parentCode description isTitle cashFlowCategory accountType naturalBalance createDate reportingLevel balance{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency}} transactions{postingId posting{id } status entries{eSeq entryType amounts{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency} txnAmt{value currency}} description} effectiveDate initiationTimestamp completionTimestamp} pendingDebits{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency}} pendingCredits{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency}} openTransactions{postingId posting{id } status entries{eSeq entryType amounts{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency} txnAmt{value currency}} description} effectiveDate initiationTimestamp completionTimestamp}}";
      /// <summary>
      /// Same selection as GraphQLFields with a trailing _context block; keep the two in step when
      /// fields change.
      /// </summary>
      public const string GraphQLFieldsWithContext = "{id accountId accountingEntityId accountingEntity{id key} accountDefId accountDef{id code} code name parentCode description isTitle cashFlowCategory accountType naturalBalance createDate reportingLevel balance{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency}} transactions{postingId posting{id } status entries{eSeq entryType amounts{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency} txnAmt{value currency}} description} effectiveDate initiationTimestamp completionTimestamp} pendingDebits{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency}} pendingCredits{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency}} openTransactions{postingId posting{id } status entries{eSeq entryType amounts{ecoAmt{value currency} entAmt{value currency} rptAmt{value currency} txnAmt{value currency}} description} effectiveDate initiationTimestamp completionTimestamp} _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
      public string AccountingEntityId { get; set; }
      public _AccountingEntity AccountingEntity { get; set; }
      public string AccountDefId { get; set; }
      public _AccountDef AccountDef { get; set; }
      public string Code { get; set; }
      public string Name { get; set; }
      public string ParentCode { get; set; }
      public string Description { get; set; }
      public bool IsTitle { get; set; }
      public CashFlowCategory? CashFlowCategory { get; set; }
      public AccountType AccountType { get; set; }
      public DebitCredit NaturalBalance { get; set; }
      public DateTime CreateDate { get; set; }
      public long ReportingLevel { get; set; }
      public _AccountAmounts Balance { get; set; }
      public List<_AccountPosting> Transactions { get; set; }
      public _AccountAmounts PendingDebits { get; set; }
      public _AccountAmounts PendingCredits { get; set; }
      public List<_AccountPosting> OpenTransactions { get; set; }
      /// <summary>
      /// Builds an _AccountInputs from this account. Balance and all three of its amounts must be
      /// set, because that constructor converts them without null checks.
      /// </summary>
      public _AccountInputs ToGraphQLInputs() => new _AccountInputs(this);
   }
