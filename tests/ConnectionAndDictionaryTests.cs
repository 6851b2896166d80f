/*
 * Reads connection and dictionary replies with Reply.Read and checks the typed objects that come
 * back. The connection test follows the edges in reply order, each with its cursor and node, and
 * then the page info. The dictionary tests check entries, keys and the string indexer. The indexer
 * matches keys while ignoring case when caseSensitive is false, and only exactly when it is true.
 */
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.Economy;
using CALDATO.Protocols.GraphQL.Client.Types.Organization;
using CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;
using Xunit;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

public class ConnectionAndDictionaryTests
{
    [Fact]
    public void AConnectionGivesItsEdgesAndPageInfo()
    {
        // The second node has no version or private field, so only the first edge's Version and
        // Private values are asserted.
        var connection = Reply.Read<AxeScriptConnectionResult>("""
            {"axeScriptConnection": {"edges": [
              {"cursor": "YTE=", "node": {"id": "s1", "qName": "pay.rent", "version": 3, "private": true}},
              {"cursor": "YTI=", "node": {"id": "s2", "qName": "pay.tax", "version": 1}}],
              "pageInfo": {"hasNextPage": true, "hasPreviousPage": false, "startCursor": "YTE=", "endCursor": "YTI="}}}
            """).Connection;

        Assert.Equal(new[] { "YTE=", "YTI=" }, connection.Edges.Select(e => e.Cursor));
        Assert.Equal(new[] { "pay.rent", "pay.tax" }, connection.Edges.Select(e => e.Node.QName));
        // Version comes back as a long, so the expected tuple uses 3L.
        Assert.Equal((3L, true), (connection.Edges[0].Node.Version, connection.Edges[0].Node.Private));
        Assert.Equal((true, false, "YTE=", "YTI="), (connection.PageInfo.HasNextPage, connection.PageInfo.HasPreviousPage, connection.PageInfo.StartCursor, connection.PageInfo.EndCursor));
    }

    [Fact]
    public void ADictionaryGivesItsEntriesAndLooksUpAValueByKey()
    {
        // Only the first entry has desc and doc, and the reply also carries a __typename that the
        // typed result has to accept.
        var dictionary = Reply.Read<TaxIdTypeDictResult>("""
            {"taxIdTypeDict": {"nameSpace": "economy", "typeName": "TaxIdType", "caseSensitive": false, "defaultKey": "VAT",
              "entries": [{"key": "VAT", "value": "Value added tax", "desc": "d", "doc": "doc", "deprecated": false},
                          {"key": "EIN", "value": "Employer id", "deprecated": true}],
              "keys": ["VAT", "EIN"], "__typename": "Dictionary"}}
            """).Dictionary;

        Assert.Equal(("economy", "TaxIdType", "VAT"), (dictionary.NameSpace, dictionary.TypeName, dictionary.DefaultKey));
        Assert.Equal(new[] { "VAT", "EIN" }, dictionary.Keys);
        Assert.True(dictionary.Entries[1].Deprecated);
        Assert.Equal(("d", "doc"), (dictionary.Entries[0].Desc, dictionary.Entries[0].Doc));
        // Because caseSensitive is false, the lowercase key "ein" finds the entry stored as "EIN".
        Assert.Equal("Employer id", dictionary["ein"]);
        // The DefaultKey string read from the reply works as an indexer key, so "VAT" gives its
        // entry's value.
        Assert.Equal("Value added tax", dictionary[dictionary.DefaultKey]);
    }

    [Fact]
    public void ACaseSensitiveDictionaryLooksUpTheExactKeyOnly()
    {
        // Here the two keys differ only by case, so a case-sensitive dictionary must keep them
        // apart. The values are currency objects whose screaming-case type strings become
        // CurrencyType members, for example "FIAT" becomes Fiat. A null qualifier is accepted.
        var dictionary = Reply.Read<CurrencyDictResult>("""
            {"currencyDict": {"caseSensitive": true, "defaultKey": "usd",
              "entries": [{"key": "usd", "value": {"code": "usd", "name": "Dollar", "type": "FIAT", "symbol": "$", "qualifier": null}},
                          {"key": "USD", "value": {"code": "USD", "name": "US token", "type": "CRYPTO", "symbol": "T"}}],
              "keys": ["usd", "USD"]}}
            """).Dictionary;

        Assert.Equal(("Dollar", CurrencyType.Fiat), (dictionary["usd"].Name, dictionary["usd"].Type));
        Assert.Equal(CurrencyType.Crypto, dictionary["USD"].Type);
        // "Usd" matches neither stored key exactly, so the indexer throws KeyNotFoundException
        // instead of matching without regard to case.
        Assert.Throws<KeyNotFoundException>(() => dictionary["Usd"]);
        // A value looked up from the dictionary still converts to its input form and keeps its
        // symbol.
        Assert.Equal("T", dictionary["USD"].ToGraphQLInputs().Symbol);
    }
}
