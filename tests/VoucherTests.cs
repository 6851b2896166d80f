/*
 * Checks that a voucher reply is read with its nested template, methods and documents. Its inputs
 * write the name and value parameter list as one JSON object keyed by name, and that object reads
 * back into the list in order.
 */
using CALDATO.Protocols.GraphQL.Client.Types.AXE;
using CALDATO.Protocols.GraphQL.Client.Types.Vouchers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CALDATO.Protocols.GraphQL.Client.Types.Tests;

public class VoucherTests
{
    /// <summary>
    /// Status arrives in upper snake case and txValue as a JSON number. Reply's settings read them
    /// into the enum and a decimal.
    /// </summary>
    private const string Voucher = """
        {"axeVoucher": {"id": "v1", "axeVoucherId": "v1", "hash": "h2", "prevHash": "h1", "created": "2024-02-01T08:00:00Z",
          "templateUri": "axe://rent", "axeTemplateId": "t1", "axeTemplate": {"id": "t1", "qName": "pay.rent"}, "templateHash": "th",
          "inputParameters": [{"name": "rate", "value": "5"}, {"name": "term", "value": "12"}],
          "methods": {"entities": [{"role": "payer", "entityId": "e1", "idMethod": "kyc", "idService": "svc", "requiredCredentials": "EMAIL TAX_ID", "requiredSig": true}],
                      "assets": [{"assetType": "cash", "assetId": "a1", "idMethod": "serial", "idService": "reg", "valuation": "par", "valuationService": "bank"}]},
          "txDate": "2024-02-02T00:00:00Z", "txValue": 120.5, "txCurrency": "USD", "txDesc": "rent", "expirationDate": "2024-03-01T00:00:00Z",
          "lastUpdate": "2024-02-01T09:00:00Z", "documentsId": "f1", "documents": {"id": "f1"}, "controls": "1+2+3_4+5+6+7+",
          "status": "POSTED", "postingId": "po1", "failureReason": null, "documentsHash": "dh"}}
        """;

    [Fact]
    public void AVoucherReplyGivesItsParametersAndItsInputsWriteThemAsOneObject()
    {
        var voucher = Reply.Read<AxeVoucherResult>(Voucher).AxeVoucher;

        // The parameters keep the reply's order.
        Assert.Equal(new[] { ("rate", "5"), ("term", "12") }, voucher.InputParameters.Select(p => (p.Name, p.Value)));
        Assert.Equal((VoucherStatus.Posted, 120.5m, "pay.rent", "f1"), (voucher.Status, voucher.TxValue, voucher.AxeTemplate.QName, voucher.Documents.Id));
        var entity = Assert.Single(voucher.Methods.Entities);
        Assert.Equal((true, "EMAIL TAX_ID"), (entity.RequiredSig, entity.RequiredCredentials));
        Assert.Equal("bank", Assert.Single(voucher.Methods.Assets).ValuationService);

        // ToGraphQLInputs carries the hash, template id, controls, posting id and method entries
        // over to the inputs.
        var inputs = voucher.ToGraphQLInputs();
        Assert.Equal(("h2", "t1", "1+2+3_4+5+6+7+", "po1"), (inputs.Hash, inputs.AxeTemplateId, inputs.Controls, inputs.PostingId));
        Assert.Equal("kyc", inputs.Methods.Entities[0].IdMethod);
        // Written with Reply's settings, property names keep their C# case, which is why the key
        // is InputParameters.
        var written = JObject.Parse(Reply.Write(inputs));
        Assert.True(JToken.DeepEquals(JObject.Parse("""{"rate": "5", "term": "12"}"""), written["InputParameters"]));
    }

    [Fact]
    public void ParametersWrittenAsOneObjectAreReadBackInOrder()
    {
        var read = Reply.Read<_AxeVoucherInputs>("""{"InputParameters": {"rate": "5", "note": null}}""");
        // A null value stays as a null Value rather than dropping the parameter.
        Assert.Equal(new[] { ("rate", "5"), ("note", (string)null) }, read.InputParameters.Select(p => (p.Name, p.Value)));

        var empty = new _AxeVoucherInputs { InputParameters = new List<_AxeParameterValueInputs>() };
        // An empty list writes an empty object. A null list, as on a new voucher's inputs, writes
        // JSON null.
        Assert.Equal("{}", JObject.Parse(Reply.Write(empty))["InputParameters"].ToString());
        Assert.Equal(JTokenType.Null, JObject.Parse(Reply.Write(new _AxeVoucher().ToGraphQLInputs()))["InputParameters"].Type);
    }
}
