/*
 * Groups statements under a tag and label in four separate lists, one for each statement kind.
 * _ParagraphInputs converts each element through that statement's ToGraphQLInputs, so the input
 * copy holds new statement objects. Sections and vouchers convert their paragraphs through this
 * constructor, placing it in the middle of the voucher-to-input walk.
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _ParagraphInputs : GraphQLClientBase
{
    public string? Tag { get; set; }
    public string? Label { get; set; }
    public List<_AccountStatementInputs>? AccountStatements { get; set; }
    public List<_CommodityStatementInputs>? CommodityStatements { get; set; }
    public List<_DiscreteStatementInputs>? DiscreteStatements { get; set; }
    public List<_InventoryStatementInputs>? InventoryStatements { get; set; }

    public _ParagraphInputs(_Paragraph paragraph)
    {
        this.Tag = paragraph.Tag;
        this.Label = paragraph.Label;
        // Each ?. leaves a missing list null. A paragraph with only account statements gives one
        // converted list and three null lists.
        this.AccountStatements = paragraph.AccountStatements?.Select(x => x.ToGraphQLInputs()).ToList();
        this.CommodityStatements = paragraph.CommodityStatements?.Select(x => x.ToGraphQLInputs()).ToList();
        this.DiscreteStatements = paragraph.DiscreteStatements?.Select(x => x.ToGraphQLInputs()).ToList();
        this.InventoryStatements = paragraph.InventoryStatements?.Select(x => x.ToGraphQLInputs()).ToList();        
    }

    public _ParagraphInputs()
    {
    }
}

public class _Paragraph : GraphQLClientBase
{
    public string? Tag { get; set; }
    public string? Label { get; set; }
    public List<_AccountStatement>? AccountStatements { get; set; }
    public List<_CommodityStatement>? CommodityStatements { get; set; }
    public List<_DiscreteStatement>? DiscreteStatements { get; set; }
    public List<_InventoryStatement>? InventoryStatements { get; set; }
    
    public _ParagraphInputs ToGraphQLInputs() => new _ParagraphInputs(this);
}

public class ParagraphResult
{
    [Newtonsoft.Json.JsonProperty("paragraph")]
    public _Paragraph? Paragraph { get; set; }
}
