/*
 * Holds a client claim's type, value and value type, each starting as an empty string, and
 * converts itself into _ClientClaimInputs.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{


    public class _ClientClaim : CALDATO.Core.Standard.GraphQLClientBase {

        public string Type { get; set; } = "";

        public string Value { get; set; } = "";

        public string ValueType { get; set; } = "";


        public _ClientClaimInputs ToGraphQLInputs() => new _ClientClaimInputs(this);


    }


}
