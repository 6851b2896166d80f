/*
 * Defines a voucher's result and input forms and the conversion between them. ToGraphQLInputs
 * walks the tree: each _Section becomes a _SectionInputs that converts its own paragraphs. Each
 * top-level _Paragraph becomes a _ParagraphInputs that converts its statements. ExecVoucherResult
 * binds the JSON field "execVoucher".
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _ExecVoucherInputs : GraphQLClientBase
{
    public string? AxeModelVersion { get; set; }
    public string? AxeLangVersion { get; set; }
    /// <summary>
    /// TxDate is non-nullable, so an unset TxDate copies through as default(DateTime), never null.
    /// </summary>
    public DateTime TxDate { get; set; }
    public decimal TxValue { get; set; }
    public string? TxCurrency { get; set; }
    public string? TxDesc { get; set; }
    public List<_SectionInputs>? Sections { get; set; }
    public List<_ParagraphInputs>? Paragraphs { get; set; }
    
    public _ExecVoucherInputs(_ExecVoucher execVoucher)
    {
        this.AxeModelVersion = execVoucher.AxeModelVersion;
        this.AxeLangVersion = execVoucher.AxeLangVersion;
        this.TxDate = execVoucher.TxDate;
        this.TxValue = execVoucher.TxValue;
        this.TxCurrency = execVoucher.TxCurrency;
        this.TxDesc = execVoucher.TxDesc;
        // The ?. keeps a null list null instead of throwing, so null and empty lists stay distinct
        // in the input copy.
        this.Sections = execVoucher.Sections?.Select(x=>x.ToGraphQLInputs()).ToList();
        this.Paragraphs = execVoucher.Paragraphs?.Select(x=>x.ToGraphQLInputs()).ToList();
    }

    public _ExecVoucherInputs()
    {
    }
}

public class _ExecVoucher : GraphQLClientBase
{
    public string? AxeModelVersion { get; set; }
    public string? AxeLangVersion { get; set; }
    public DateTime TxDate { get; set; }
    public decimal TxValue { get; set; }
    public string? TxCurrency { get; set; }
    public string? TxDesc { get; set; }
    public List<_Section>? Sections { get; set; }
    public List<_Paragraph>? Paragraphs { get; set; }
    
    public _ExecVoucherInputs ToGraphQLInputs() => new _ExecVoucherInputs(this);
}

public class ExecVoucherResult
{
    [Newtonsoft.Json.JsonProperty("execVoucher")]
    public _ExecVoucher? ExecVoucher { get; set; }
}
