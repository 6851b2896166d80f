/*
 * Hides the base credential selections with street-address-only fields, so these constants omit
 * id, __typename and the shared credential fields.
 */
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public partial class _StreetAddressCredential : _Credential
    {
        public new const string GraphQLFields = @"{name street1 street2 city stateProv postalCode country}";
        public new const string GraphQLFieldsWithContext = @"{name street1 street2 city stateProv postalCode country " + GraphQLContext + "}";
    }
}
