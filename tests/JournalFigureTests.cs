/*
 * Checks how journal figures are written as text. Amounts and counts appear as the value with two
 * decimals and group separators, followed by the currency or unit. Journal and account amount sets
 * are shown by perspective. A posting's date is taken from its explicit date or else from its
 * context. The constructor switches to the invariant culture and Dispose restores the saved one.
 * xUnit builds a new instance for each test and disposes it afterwards, so the expected strings
 * hold whatever culture the runner uses.
 */
using System.Globalization;
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using Xunit;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

/// <summary>
/// Figures are formatted with the current culture, so these run under the invariant one.
/// </summary>
public class JournalFigureTests : IDisposable
{
    /// <summary>
    /// This field is initialized before the constructor body changes the culture, so it holds the
    /// runner's culture for Dispose to put back.
    /// </summary>
    private readonly CultureInfo _culture = CultureInfo.CurrentCulture;

    public JournalFigureTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

    public void Dispose() => CultureInfo.CurrentCulture = _culture;

    [Fact]
    public void AmountsAndCountsAreWrittenWithTheirUnit()
    {
        var amount = new _Amount { Value = 1234.5m, Currency = "EUR" };
        // Format strings other than "ZeroNull" are treated as the default, so a nonzero amount
        // prints the same in every form.
        Assert.Equal(("1,234.50 EUR", "1,234.50 EUR", "1,234.50 EUR", "1,234.50 EUR"), (amount.ToString(), amount.ToString("ZeroNull"), amount.ToString("other"), amount.WebDefault()));
        var zero = new _Amount { Value = 0m, Currency = "EUR" };
        // For a zero _Amount only the "ZeroNull" format gives null. WebDefault still prints "0.00
        // EUR".
        Assert.Equal(("0.00 EUR", null, "0.00 EUR"), (zero.ToString(), zero.ToString("ZeroNull"), zero.WebDefault()));

        var count = new _Count { Value = -2m, UOM = "kg" };
        Assert.Equal(("-2.00 kg", "-2.00 kg", "-2.00 kg"), (count.ToString(), count.ToString("ZeroNull"), count.WebDefault()));
        // Unlike _Amount, a zero _Count has a null WebDefault. An unset Value is printed as zero.
        Assert.Equal(("0.00 kg", null), (new _Count { UOM = "kg" }.ToString(), new _Count { UOM = "kg" }.WebDefault()));

        var invCount = new _InvCount { Value = 1000000m, UOM = "box" };
        Assert.Equal(("1,000,000.00 box", "1,000,000.00 box"), (invCount.ToString(), invCount.WebDefault()));
        // _InvCount behaves like _Count: zero prints with its unit but has a null WebDefault, and
        // the unknown format "x" prints the same as the default.
        Assert.Equal(("0.00 box", null, "0.00 box"), (new _InvCount { UOM = "box" }.ToString(), new _InvCount { UOM = "box" }.WebDefault(), new _InvCount { UOM = "box" }.ToString("x")));
    }

    [Fact]
    public void JournalAndAccountAmountsAreShownByPerspective()
    {
        // The entry type string "CREDIT" becomes DebitCredit.Credit. The economy amount is zero
        // while the other three amounts are not.
        var entry = Reply.Read<_AccountLedgerEntry>("""
            {"eSeq": 2, "entryType": "CREDIT", "amounts": {"ecoAmt": {"value": 0, "currency": "SWC"}, "entAmt": {"value": 10, "currency": "NZD"},
              "rptAmt": {"value": 6.1, "currency": "USD"}, "txnAmt": {"value": 5.5, "currency": "EUR"}}, "description": "fee"}
            """);
        var amounts = entry.Amounts;
        Assert.Equal((2L, DebitCredit.Credit), (entry.ESeq, entry.EntryType));
        // With no perspective the economy amount is used, and here it is zero. ToString and
        // WebDefault print it, while ZeroNull with a null perspective gives null.
        Assert.Equal(("0.00 SWC", null, "0.00 SWC"), (amounts.ToString(), amounts.ToString(null, "ZeroNull"), amounts.WebDefault()));
        // Each perspective picks its own amount. Naming Economy explicitly prints the zero amount
        // as "0.00 SWC" even under ZeroNull, unlike the null perspective above.
        Assert.Equal(new[] { "0.00 SWC", "10.00 NZD", "6.10 USD", "5.50 EUR" },
            new[] { JournalAmountPerspective.Economy, JournalAmountPerspective.Entity, JournalAmountPerspective.Reporting, JournalAmountPerspective.Transaction }
                .Select(p => amounts.ToString(p, "ZeroNull")));
        // A perspective value outside the enum, or an object with no amounts, gives null instead
        // of throwing.
        Assert.Null(amounts.ToString((JournalAmountPerspective)9, null));
        Assert.Null(new _JournalAmounts().WebDefault(JournalAmountPerspective.Entity));
        Assert.Null(new _JournalAmounts().ToString());
        Assert.Equal(5.5m, entry.ToGraphQLInputs().Amounts.TxnAmt.Value);

        // _AccountAmounts has no transaction amount. With the same zero economy amount, both
        // WebDefault and ToString give null under ZeroNull.
        var balance = new _AccountAmounts { EcoAmt = amounts.EcoAmt, EntAmt = amounts.EntAmt, RptAmt = amounts.RptAmt };
        Assert.Equal(("0.00 SWC", null, null), (balance.ToString(), balance.WebDefault("ZeroNull"), balance.ToString(null, "ZeroNull")));
        // As with journal amounts, naming the Economy perspective prints the zero amount in spite
        // of ZeroNull.
        Assert.Equal(new[] { "0.00 SWC", "10.00 NZD", "6.10 USD" },
            new[] { AccountAmountPerspective.Economy, AccountAmountPerspective.Entity, AccountAmountPerspective.Reporting }.Select(p => balance.WebDefault(p, "ZeroNull")));
        Assert.Null(balance.ToString((AccountAmountPerspective)7, null));
        Assert.Null(new _AccountAmounts().ToString(AccountAmountPerspective.Reporting, null));
        Assert.Null(new _AccountAmounts().ToString());
    }

    [Fact]
    public void APostingIsDatedByItsExplicitDateElseByItsContext()
    {
        // The reply has three postings: one with an explicit date, one with a null explicit date
        // and a full context, and one with neither.
        var postings = Reply.Read<List<_Posting>>("""
            [{"id": "po1", "explicitEffectiveDate": "2024-03-01T00:00:00", "_context": {"effective": "2024-03-05T00:00:00"}},
             {"id": "po2", "explicitEffectiveDate": null, "_context": {"effective": "2024-03-05T00:00:00", "event": "PostingCommitted", "explicitEffective": null,
               "hash": "h", "jsonBody": "{}", "note": "n", "ordinal": 12, "role": "system", "transId": "t1", "ts": "2024-03-05T01:02:03", "type": "Posting"}},
             {"id": "po3"}]
            """);

        // The explicit date of 1 March wins over the context's effective date of 5 March.
        Assert.Equal(new DateTime(2024, 3, 1), postings[0].PostingDate);
        Assert.Equal(new DateTime(2024, 3, 5), postings[1].PostingDate);
        Assert.Equal(("PostingCommitted", 12L, "t1"), (postings[1]._Context.Event, postings[1]._Context.Ordinal, postings[1]._Context.TransId));
        // With neither an explicit date nor a context, reading PostingDate throws
        // NullReferenceException.
        Assert.Throws<NullReferenceException>(() => postings[2].PostingDate);
    }
}
