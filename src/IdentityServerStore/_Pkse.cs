/*
 * Holds two flags that start false and converts them into _PkseInputs by copying each into the
 * input object.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{


    public class _Pkse: CALDATO.Core.Standard.GraphQLClientBase {

        public bool Require { get; set; } = false; 

        public bool AllowPlainText { get; set; } = false;


        public _PkseInputs ToGraphQLInputs() => new _PkseInputs(this);


    }
}
