/*
 * Describes a key/value record read through GraphQL. The two selection strings list the fields a
 * query asks for, the properties receive the matching response fields, and ToGraphQLInputs builds
 * an input object from the record for writes.
 */
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.KeyValueStore;

#region Source =================================================================
public class _KeyValue : GraphQLEntityBase
{
	public const string GraphQLFields = "{id keyValueId partitionId partition{id key} type key value state dictionary{key value} tag}";
	/// <summary>
	/// Same selection as GraphQLFields plus the _context block, for queries that also need the
	/// event metadata.
	/// </summary>
	public const string GraphQLFieldsWithContext = "{id keyValueId partitionId partition{id key} type key value state dictionary{key value} tag _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
	/// <summary>
	/// Partition Id
	/// </summary>
	public string? PartitionId { get; set; }
	public EventStore._Partition? Partition { get; set; }
	public string? Type { get; set; }
	public string? Key { get; set; }
	public string? Value { get; set; }
	public string? State { get; set; }
	public List<_DictionaryEntry>? Dictionary { get; set; }
	public string? Tag { get; set; }
	public _KeyValueInputs ToGraphQLInputs()
	{
		return new _KeyValueInputs(this);
	}
}
#endregion Source
