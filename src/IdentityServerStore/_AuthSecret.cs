using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.IdentityServerStore
{


    /// <summary>
    /// A secret of an API resource; a null Expiration means it does not expire.
    /// </summary>
    public class _AuthSecret : CALDATO.Core.Standard.GraphQLClientBase {

        public string Value { get; set; } = "";

        public string Description { get; set; } = "";

        public System.DateTime? Expiration { get; set; }

        public string Type { get; set; } = "";

        public System.DateTime Created { get; set; }


        /// <summary>
        /// Creates a fresh input copy of the secret.
        /// </summary>
        public _AuthSecretInputs ToGraphQLInputs() => new _AuthSecretInputs(this);


    }

    /// <summary>
    /// Input form of an API resource secret.
    /// </summary>
    public class _AuthSecretInputs : CALDATO.Core.Standard.GraphQLClientBase {

        public string Value { get; set; } = "";

        public string Description { get; set; } = "";

        public System.DateTime? Expiration { get; set; }

        public string Type { get; set; } = "";

        public System.DateTime Created { get; set; }


        public _AuthSecretInputs(_AuthSecret authSecret) {

            this.Value = authSecret.Value;
            this.Description = authSecret.Description;
            this.Expiration = authSecret.Expiration;
            this.Type = authSecret.Type;
            this.Created = authSecret.Created;

        }

        public _AuthSecretInputs() {}

    }
}
