/*
 * Represents a party user linked to an LP entity member, with its mutation inputs and single and
 * paged result wrappers.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _LPEntityUser : _Party, _IParty
    {
        public string LPEntityMemberId { get; set; }
        public _LPEntityMember LPEntityMember { get; set; }
        public override string _GetTypeDiscriminator() => "lpentityuser";
        public _LPEntityUserInputs ToGraphQLInputs() => new _LPEntityUserInputs(this);
    }

    public class _LPEntityUserInputs : _PartyInputs
    {
        /// <summary>
        /// Copies only the fields _PartyInputs takes; LPEntityMemberId and LPEntityMember stay on
        /// the entity and are not part of these inputs.
        /// </summary>
        public _LPEntityUserInputs(_LPEntityUser lpEntityUser) : base(lpEntityUser) {}
        public _LPEntityUserInputs() {}
    }

    public class LPEntityUserResult
    {
        [JsonProperty("lpEntityUser")]
        public _LPEntityUser LPEntityUser { get; set; }
        /// <summary>
        /// Alias for the generic party key; whichever of the two keys is read last sets
        /// LPEntityUser.
        /// </summary>
        [JsonProperty("party")]
        public _LPEntityUser Party { get => LPEntityUser; set => LPEntityUser = value; }
    }


    public class LPEntityUserConnection : Connection<_LPEntityUser> {}

    public class LPEntityUserConnectionResult
    {
        [JsonProperty("lpEntityUserConnection")]
        public LPEntityUserConnection LPEntityUserConnection { get; set; }
        [JsonIgnore] public LPEntityUserConnection Connection => LPEntityUserConnection;
    }
}
