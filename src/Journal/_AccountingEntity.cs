/*
 * Model of an accounting entity. It holds its partition, party and legal entity, Currency and
 * ReportingCurrency, and chart of accounts. It also holds a parent entity and the entities it
 * consolidates, each both as id and as nested object. ToGraphQLInputs reduces it to an
 * _AccountingEntityInputs that holds ids rather than objects.
 */
using System;
using System.Collections.Generic;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;
using CALDATO.Protocols.GraphQL.Client.Types.Organization;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

public partial class _AccountingEntity : GraphQLEntityBase
{
   /// <summary>
   /// Linked objects come back shallow, as id plus key. The party also carries __typename, the
   /// GraphQL name of its concrete type, and partyType.
   /// </summary>
   public const string GraphQLFields = "{id accountingEntityId partitionId partition{id key} key name partyId party{__typename id key partyType} legalEntityId legalEntity{id key} currency reportingCurrency chartId chart{id key} parentId parent{id key} consolidatedIds consolidated{id key} createDate}";
   /// <summary>
   /// Same as GraphQLFields plus the _context block.
   /// </summary>
   public const string GraphQLFieldsWithContext = "{id accountingEntityId partitionId partition{id key} key name partyId party{__typename id key partyType} legalEntityId legalEntity{id key} currency reportingCurrency chartId chart{id key} parentId parent{id key} consolidatedIds consolidated{id key} createDate _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
   public string PartitionId { get; set; }
   public _Partition Partition { get; set; }
   public string Key { get; set; }
   public string Name { get; set; }
   public string PartyId { get; set; }
   public _Party Party { get; set; }
   public string LegalEntityId { get; set; }
   public _LegalEntity LegalEntity { get; set; }
   public string Currency { get; set; }
   public string ReportingCurrency { get; set; }
   public string ChartId { get; set; }
   public _ChartOfAccounts Chart { get; set; }
   public string ParentId { get; set; }
   public _AccountingEntity Parent { get; set; }
   public List<string> ConsolidatedIds { get; set; }
   public List<_AccountingEntity> Consolidated { get; set; }
   public DateTime CreateDate { get; set; }

   public _AccountingEntityInputs ToGraphQLInputs() => new _AccountingEntityInputs(this);
}
