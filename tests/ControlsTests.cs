/*
 * Checks how ControlsCollection and Control read control strings. In these strings each control is
 * a number followed by a sign: + Good, - Bad, ~ DoesNotApply, _ Unknown, and ? marks a control
 * that failed to parse. The tests cover lookup, writing back with and without the type prefix,
 * replacing controls, colors, and the * and + operators on single controls and on whole
 * collections. A posting test checks that a posting's Controls text and its ControlsObj stay in
 * step.
 */
using CALDATO.Protocols.GraphQL.Client.Types.Journal;
using Xunit;
using static CALDATO.Protocols.GraphQL.Client.Types.Control.GoodBadUnknown;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

public class ControlsTests
{
    [Fact]
    public void AControlsStringIsParsedMaskedAndWrittenBack()
    {
        // In a Template collection the "3+" is expected to come back as DoesNotApply and to write
        // back as "3~", while the other controls keep their signs.
        var template = new ControlsCollection(ControlsType.Template, "1+2-3+4_");
        Assert.Equal((Good, Bad, DoesNotApply, Unknown), (template[1].State, template[2].State, template[3].State, template[4].State));
        Assert.Equal("1+2-3~4_", template.ToString());
        // The type-qualified form puts the numeric ControlsType in front: 0 for Template here, 1
        // for Voucher and 2 for LegalEntity below. A null string gives an empty body.
        Assert.Equal("0:1+2-3~4_", template.ToTypeQualifiedString());

        var voucher = new ControlsCollection(ControlsType.Voucher, "3+7-");
        Assert.Equal(Good, voucher[3].State);
        // A number that is absent from the string still yields a Control with that number, Unknown
        // state and UnknownColor, rather than throwing.
        Assert.Equal((5, Unknown, Control.UnknownColor), (voucher[5].Number, voucher[5].State, voucher[5].Color));
        Assert.Equal("1:3+7-", voucher.ToTypeQualifiedString());
        Assert.Equal("2:", new ControlsCollection(ControlsType.LegalEntity, null).ToTypeQualifiedString());

        // A control can be replaced by number or by a Control key. The key "7+" still reaches the
        // stored "7-" even though its state differs.
        voucher[1] = new Control("1-");
        voucher[new Control("7+")] = new Control("7~");
        Assert.Equal("1-3+7~", voucher.ToString());
        Assert.Equal(new[] { Control.BadColor, Control.GoodColor, Control.DoesNotApplyColor, Control.BadParseColor },
            new[] { voucher[1].Color, voucher[3].Color, voucher[7].Color, new Control("2?").Color });

        // The product combines the two collections number by number. For 1, + * - gives -. For 2,
        // + * _ gives _. For 3, - * + gives -. For 4, ~ * + gives ~. Control 5 is only on the
        // right, so it is left out of the result and reads as Unknown.
        var combined = new ControlsCollection(ControlsType.Voucher, "1+2+3-4~") * new ControlsCollection(ControlsType.Voucher, "1-2_3+4+5+");
        Assert.Equal("1-2_3-4~", combined.ToString());
        Assert.Equal(Unknown, combined[5].State);
        // With an empty Template on the left, control 3 comes out as DoesNotApply, whereas in the
        // voucher product above a control missing on the left came out Unknown.
        Assert.Equal(DoesNotApply, (new ControlsCollection(ControlsType.Template, "") * new ControlsCollection(ControlsType.Voucher, "3+"))[3].State);
    }

    [Fact]
    public void APostingKeepsItsControlsTextAndObjectInStep()
    {
        // The stored text drops the leading "V:" from the reply, and the parsed object sees
        // control 2 as Bad.
        var posting = Reply.Read<_AccountPosting>("""{"postingId": "po1", "status": "COMPLETED", "controls": "V:1+2-"}""");
        Assert.Equal("1+2-", posting.Controls);
        Assert.Equal(Bad, posting.ControlsObj[2].State);

        // Assigning ControlsObj rewrites Controls, and setting Controls to null leaves an empty
        // collection instead of a null object.
        posting.ControlsObj = new ControlsCollection(ControlsType.Voucher, "3~");
        Assert.Equal("3~", posting.Controls);
        posting.Controls = null;
        Assert.Null(posting.Controls);
        Assert.Equal("", posting.ControlsObj.ToString());

        var inventory = new _InventoryPosting { Controls = "X:5+" };
        Assert.Equal(("5+", Good), (inventory.Controls, inventory.ControlsObj[5].State));
        inventory.ControlsObj = new ControlsCollection(ControlsType.Voucher, "6-");
        Assert.Equal("6-", inventory.Controls);
        // The text "1" is kept as it is, although a collection parsed from it writes back as
        // nothing. A prefix "aX:" is not stripped, unlike "V:" and "X:".
        Assert.Equal("1", new _InventoryPosting { Controls = "1" }.Controls);
        Assert.Equal("aX:1+", new _AccountPosting { Controls = "aX:1+" }.Controls);
    }

    /// <summary>
    /// Edge cases: "12+" reads control 1 as BadParse. When a number appears twice, the last state
    /// is kept. Leading spaces and letters are skipped. In "0+1" the trailing 1 has no sign, so
    /// control 1 stays Unknown.
    /// </summary>
    [Theory]
    [InlineData("12+", 1, BadParse)]
    [InlineData("1x", 1, BadParse)]
    [InlineData("1+1-", 1, Bad)]
    [InlineData(" 8+9-1~", 1, DoesNotApply)]
    [InlineData("0+1", 1, Unknown)]
    [InlineData("abc4-", 4, Bad)]
    public void OddControlsStringsParseAsTheCommentsSay(string text, int number, Control.GoodBadUnknown state)
    {
        var controls = new ControlsCollection(ControlsType.Voucher, text);
        Assert.Equal((number, state), (controls[number].Number, controls[number].State));
    }

    [Fact]
    public void OddControlsStringsAreWrittenBackAsParsed()
    {
        // A control that failed to parse is written back in the same text it was read from.
        Assert.Equal("12+", new ControlsCollection(ControlsType.Voucher, "12+").ToString());
        // A repeated number is written back once with its last state, and a bare number with no
        // sign is written back as nothing. A Control built from "7" gets number 0.
        Assert.Equal("1-", new ControlsCollection(ControlsType.Voucher, "1+ 1-").ToString());
        Assert.Equal("", new ControlsCollection(ControlsType.Voucher, "1").ToString());
        Assert.Equal((0, Unknown), (new Control("7").Number, new Control("7").State));
    }

    /// <summary>
    /// In the sum, Bad beats every state except ?, then comes Good, then DoesNotApply over Unknown.
    /// The product follows no such order: ~ * - gives ~ and - * _ gives -, yet _ * ~ gives _. With
    /// ? on either side, both operators give ?.
    /// </summary>
    [Theory]
    //          a     b     a * b  a + b
    [InlineData("2~", "2+", "2~", "2+")]
    [InlineData("2~", "2-", "2~", "2-")]
    [InlineData("2_", "2+", "2_", "2+")]
    [InlineData("2_", "2~", "2_", "2~")]
    [InlineData("2+", "2-", "2-", "2-")]
    [InlineData("2+", "2_", "2_", "2+")]
    [InlineData("2+", "2~", "2~", "2+")]
    [InlineData("2+", "2+", "2+", "2+")]
    [InlineData("2-", "2+", "2-", "2-")]
    [InlineData("2-", "2_", "2-", "2-")]
    [InlineData("2+", "2?", "2?", "2?")]
    [InlineData("2?", "2+", "2?", "2?")]
    public void ControlsCombineByTheTablesOfStarAndPlus(string a, string b, string product, string sum)
    {
        Assert.Equal(product, (new Control(a) * new Control(b)).ControlStr);
        Assert.Equal(sum, (new Control(a) + new Control(b)).ControlStr);
    }

    [Fact]
    public void ControlsOfDifferentNumbersDoNotCombine()
    {
        // Combining controls that have different numbers throws InvalidOperationException for both
        // operators. new Control(2) builds a control from a bare number.
        Assert.Throws<InvalidOperationException>(() => new Control("1+") * new Control("2+"));
        Assert.Throws<InvalidOperationException>(() => new Control("1+") + new Control(2));
    }
}
