/*
 * Wraps a response's userIdentityConnection field for Json.NET deserialization.
 */
using System.Net.Http;
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.UserProfile
{
    public class UserIdentityConnectionResult
    {
        [JsonProperty("userIdentityConnection")]
        public UserIdentityConnection UserIdentityConnection { get; set; }

        /// <summary>
        /// JsonIgnore keeps this alias out of serialized output, leaving a single copy under
        /// userIdentityConnection.
        /// </summary>
        [JsonIgnore]
        public UserIdentityConnection Connection => UserIdentityConnection;
    }
}
