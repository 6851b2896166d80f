/*
 * Outbound form of an inventory posting that carries only the posting id copied from the source
 * posting.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;
    using CALDATO.Core;

    public class _InventoryPostingInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        public string PostingId { get; set; }

        public _InventoryPostingInputs(_InventoryPosting inventoryPosting) {
            PostingId = inventoryPosting.PostingId;
        }

        public _InventoryPostingInputs() {}
    }
}
