/*
 * Holds a client's consent settings and converts them to _ClientConsentInputs through that type's
 * copying constructor; AllowRemember starts true and Require false.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{


    public class _ClientConsent : CALDATO.Core.Standard.GraphQLClientBase {

        public string ClientUri { get; set; } = "";

        public string LogoUri { get; set; } = "";

        public bool Require { get; set; }

        public bool AllowRemember { get; set; } = true;

        public _ClientConsentInputs ToGraphQLInputs() => new _ClientConsentInputs(this);
    }


}
