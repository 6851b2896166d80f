/*
 * A tagged text paragraph attached to a posting, its input copy with the same two fields, and a
 * wrapper keyed "postingParagraph".
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;

    public class _PostingParagraph : CALDATO.Core.Standard.GraphQLClientBase
    {
        public string Tag { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Produces the input copy that _DraftPostingInputs collects for its Paragraphs list.
        /// </summary>
        public _PostingParagraphInputs ToGraphQLInputs()
            => new _PostingParagraphInputs(this);
    }

    /// <summary>
    /// Representation of posting paragraph input sent to server.
    /// </summary>
    public class _PostingParagraphInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        public string Tag { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Copies Tag and Description unchanged; a null source throws.
        /// </summary>
        public _PostingParagraphInputs(_PostingParagraph postingParagraph) {
            Tag = postingParagraph.Tag;
            Description = postingParagraph.Description;
         }
        public _PostingParagraphInputs() { }
   }

    public class PostingParagraphResult
    {
        [JsonProperty(PropertyName = "postingParagraph")]
        public _PostingParagraph PostingParagraph { get; set; }
    }
}
