/*
 * Wraps a GraphQL response whose "administratorEvent" key holds one _AdministratorEvent, which is
 * read into AdministratorEvent.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class AdministratorEventResult
    {
        #region Fields

        [JsonProperty("administratorEvent")]
        public _AdministratorEvent AdministratorEvent { get; set; }

        #endregion Fields
    }
}
