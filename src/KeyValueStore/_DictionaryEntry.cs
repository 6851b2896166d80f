/*
 * Models one key/value pair in a GraphQL read shape and a write shape. ToGraphQLInputs copies
 * _DictionaryEntry into a _DictionaryEntryInputs, and DictionaryEntryResult wraps an entry under
 * the JSON name dictionaryEntry for deserialization.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;
namespace CALDATO.Protocols.GraphQL.Client.Types.KeyValueStore;

#region type DictionaryEntry @entity -------------------------
public class _DictionaryEntry : GraphQLClientBase
{
	public string? Key { get; set; }
	public string? Value { get; set; }

	public _DictionaryEntryInputs ToGraphQLInputs()
	{
		return new _DictionaryEntryInputs(this);
	}
}
#endregion type DictionaryEntry = class(entity)

#region Order for dictionaryEntry  #####################################################

public class _DictionaryEntryInputs : GraphQLClientBase
{
	public string? Key { get; set; }
	public string? Value { get; set; }
	/// <summary>
	/// Copy from this DictionaryEntry
	/// </summary>
	/// <param name="dictionaryEntry"></param>
	public _DictionaryEntryInputs(_DictionaryEntry dictionaryEntry)
	{
		// Both strings are copied as references, so a null Key or Value stays null in the input.
		Key = dictionaryEntry.Key;
		Value = dictionaryEntry.Value;
	}
	public _DictionaryEntryInputs()
	{
	}
}
#endregion Order for dictionaryEntry

#region Returns ##########################################################################
//----------------------------------------------------------------------------
public class DictionaryEntryResult
{
	[JsonProperty("dictionaryEntry")]
	public _DictionaryEntry DictionaryEntry { get; set; } = default!;
}
#endregion Returns
