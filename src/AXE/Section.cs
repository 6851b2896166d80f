/*
 * Holds a section's entity, operator, roles and paragraphs in a result form and an input form. The
 * input constructor converts each paragraph, and SectionResult binds the JSON field "section".
 */
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.AXE;

public class _SectionInputs : GraphQLClientBase
{
    public string? EntityName { get; set; }
    public string? OperatorId { get; set; }
    public List<string>? Roles { get; set; }
    public List<_ParagraphInputs>? Paragraphs { get; set; }
    
    public _SectionInputs(_Section section)
    {
        this.EntityName = section.EntityName;
        this.OperatorId = section.OperatorId;
        // Roles is assigned by reference, so the input and the source share one list and a change
        // to either shows in both. Paragraphs, by contrast, are converted into new objects.
        this.Roles = section.Roles;
        this.Paragraphs = section.Paragraphs?.Select(x => x.ToGraphQLInputs()).ToList();
    }

    public _SectionInputs()
    {
    }
}

public class _Section : GraphQLClientBase
{
    public string? EntityName { get; set; }
    public string? OperatorId { get; set; }
    public List<string>? Roles { get; set; }
    public List<_Paragraph>? Paragraphs { get; set; }
    
    public _SectionInputs ToGraphQLInputs() => new _SectionInputs(this);
}

public class SectionResult
{
    [Newtonsoft.Json.JsonProperty("section")]
    public _Section? Section { get; set; }
}
