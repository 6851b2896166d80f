namespace CALDATO.Core.Standard;

/// <summary>
/// A server dictionary: its entries, their keys and the default key. Values are looked up by key,
/// ignoring case unless the dictionary is case sensitive.
/// </summary>
public class GraphQLDictionaryBase<T> : GraphQLClientBase
{
    public string NameSpace { get; set; }
    public string TypeName { get; set; }
    public bool CaseSensitive { get; set; }
    public string DefaultKey { get; set; }
    public List<GraphQLDictionaryEntry<T>> Entries { get; set; }
    public List<string> Keys { get; set; }

    /// <summary>
    /// The value of the entry with this key; throws KeyNotFoundException when there is none.
    /// </summary>
    public T this[string key]
    {
        get
        {
            var comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var entry = Entries?.FirstOrDefault(x => string.Equals(x.Key, key, comparison));
            if (entry == null)
                throw new KeyNotFoundException($"The key \"{key}\" is not in the dictionary {TypeName}.");
            return entry.Value;
        }
    }
}

public class GraphQLDictionaryEntry<T> : GraphQLClientBase
{
    public string Key { get; set; }
    public T Value { get; set; }
    public string Desc { get; set; }
    public string Doc { get; set; }
    public bool Deprecated { get; set; }
}
