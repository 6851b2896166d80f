/*
 * Wraps a response whose typedEmailCredential key holds a typed email credential.
 */
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class TypedEmailCredentialResult
    {
        [JsonProperty("typedEmailCredential")]
        public _TypedEmailCredential TypedEmailCredential { get; set; }
    }
}
