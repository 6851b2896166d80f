/*
 * Defines the user kind of party, which carries a KYC level and a link to a citizen, with mutation
 * inputs and single and paged result wrappers.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _User : _Party, _IParty
    {
        public UserKycLevel KycLevel { get; set; }
        public string CitizenId { get; set; }
        /// <summary>
        /// CitizenId and the nested Citizen are read from responses only; _UserInputs does not
        /// carry them.
        /// </summary>
        public _Citizen Citizen { get; set; }
        public override string _GetTypeDiscriminator() => "user";
        public _UserInputs ToGraphQLInputs() => new _UserInputs(this);
    }

    public class _UserInputs : _PartyInputs
    {
        public UserKycLevel KycLevel { get; set; }

        /// <summary>
        /// Adds KycLevel after base(user) has copied the shared party fields.
        /// </summary>
        public _UserInputs(_User user) : base(user)
        {
            KycLevel = user.KycLevel;
        }
        public _UserInputs() {}
    }

    public class UserResult
    {
        [JsonProperty("user")]
        public _User User { get; set; }
        /// <summary>
        /// Alias for the generic party key, backed by User.
        /// </summary>
        [JsonProperty("party")]
        public _User Party { get => User; set => User = value; }
    }


    public class UserConnection : Connection<_User> {}

    public class UserConnectionResult
    {
        [JsonProperty("userConnection")]
        public UserConnection UserConnection { get; set; }
        [JsonIgnore] public UserConnection Connection => UserConnection;
    }
}
