/*
 * Defines a voucher with a partition, voucher id and hash alongside its transaction fields, in a
 * result form and an input form. The input constructor copies the scalars directly. It converts
 * sections and paragraphs through their ToGraphQLInputs, which in turn convert nested paragraphs
 * and statements. PostableVoucherResult binds the JSON field "postableVoucher".
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _PostableVoucherInputs : GraphQLClientBase
{
    public string? PartitionId { get; set; }
    public string? VoucherId { get; set; }
    public string? VoucherHash { get; set; }
    /// <summary>
    /// TxDate is nullable here, unlike _ExecVoucher.TxDate, so a missing date stays null through
    /// the copy. Effective behaves the same way.
    /// </summary>
    public DateTime? TxDate { get; set; }
    public decimal TxValue { get; set; }
    public string? TxCurrency { get; set; }
    public string? TxDesc { get; set; }
    public DateTime? Effective { get; set; }
    public List<_SectionInputs>? Sections { get; set; }
    public List<_ParagraphInputs>? Paragraphs { get; set; }
    
    public _PostableVoucherInputs(_PostableVoucher postableVoucher)
    {
        this.PartitionId = postableVoucher.PartitionId;
        this.VoucherId = postableVoucher.VoucherId;
        // VoucherHash is copied as is; nothing here computes or checks it.
        this.VoucherHash = postableVoucher.VoucherHash;
        this.TxDate = postableVoucher.TxDate;
        this.TxValue = postableVoucher.TxValue;
        this.TxCurrency = postableVoucher.TxCurrency;
        this.TxDesc = postableVoucher.TxDesc;
        this.Effective = postableVoucher.Effective;
        // A null Sections or Paragraphs list stays null through ?., and an empty list becomes a
        // new empty list.
        this.Sections = postableVoucher.Sections?.Select(x=>x.ToGraphQLInputs()).ToList();
        this.Paragraphs = postableVoucher.Paragraphs?.Select(x=>x.ToGraphQLInputs()).ToList();
    }

    public _PostableVoucherInputs()
    {
    }
}

public class _PostableVoucher : GraphQLClientBase
{
    public string? PartitionId { get; set; }
    public string? VoucherId { get; set; }
    public string? VoucherHash { get; set; }
    public DateTime? TxDate { get; set; }
    public decimal TxValue { get; set; }
    public string? TxCurrency { get; set; }
    public string? TxDesc { get; set; }
    public DateTime? Effective { get; set; }
    public List<_Section>? Sections { get; set; }
    public List<_Paragraph>? Paragraphs { get; set; }

    public _PostableVoucherInputs ToGraphQLInputs() => new _PostableVoucherInputs(this);
}

public class PostableVoucherResult
{
    [Newtonsoft.Json.JsonProperty("postableVoucher")]
    public _PostableVoucher? PostableVoucher { get; set; }
}
