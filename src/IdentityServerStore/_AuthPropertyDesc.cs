using System.Collections.Generic;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{


    /// <summary>
    /// Value of a ClientPropertyKeyTypeDict entry: the type of a property and the values it may
    /// take.
    /// </summary>
    public class _AuthPropertyDesc : CALDATO.Core.Standard.GraphQLClientBase {

        public string Type { get; set; } = "";

        public List<string> DomainValues { get; set; }


    }
}
