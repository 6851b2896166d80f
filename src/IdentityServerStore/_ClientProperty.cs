/*
 * Holds one client property as a key/value string pair and converts it to _ClientPropertyInputs by
 * copying both fields.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{


    public class _ClientProperty: CALDATO.Core.Standard.GraphQLClientBase {

        public string Key { get; set; } = "";

        public string Value { get; set; } = "";


        public _ClientPropertyInputs ToGraphQLInputs() => new _ClientPropertyInputs(this);


    }
}
