/*
 * Adds a list of addresses to the base entity for the person kind. It converts each address to its
 * inputs form when building _DS_MemberInputs, and reads results under dsMember or dsEntity.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using System.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// A ZalveBex - Person
    /// </summary>
    public class _DS_Member : _DS_Entity, _IDS_Entity
    {

        /// <summary>
        /// Addresses
        /// </summary>
        public List<_DS_Address> Addresses { get; set; }

        /// <summary>
        /// Method override from superclass _DS_Entity
        /// </summary>
        public override string _GetTypeDiscriminator() => "person";

        /// <summary>
        /// Returns _DS_MemberInputs only when called on a _DS_Member-typed reference. Through
        /// _DS_Entity the base method runs and Addresses are dropped.
        /// </summary>
        public _DS_MemberInputs ToGraphQLInputs() => new _DS_MemberInputs(this);
    }
    public class _DS_MemberInputs : _DS_EntityInputs
    {

        public _DS_MemberInputs(_DS_Member dsMember) : base(dsMember)
        {
            // A null Addresses stays null. Otherwise each address becomes a new _DS_AddressInputs
            // in a new list, in the same order.
            this.Addresses = dsMember.Addresses?.Select(x => x.ToGraphQLInputs()).ToList();
        }

        public _DS_MemberInputs()
        {
        }

        /// <summary>
        /// Addresses
        /// </summary>
        public List<_DS_AddressInputs> Addresses { get; set; }
    }

    public class DS_MemberResult
    {
        [JsonProperty(PropertyName = "dsMember")]
        public _DS_Member DS_Member {get; set;}
        /// <summary>
        /// Either key fills the same property.
        /// </summary>
        [JsonProperty(PropertyName = "dsEntity")]
        public _DS_Member DS_Entity { get => DS_Member; set => DS_Member = value;}
    }
    public class DS_MemberConnection : Connection<_DS_Member> {}
    public class DS_MemberConnectionResult
    {
        [JsonProperty(PropertyName = "dsMemberConnection")]
        public DS_MemberConnection DS_MemberConnection {get; set;}
        [JsonIgnore]
        public DS_MemberConnection Connection => this.DS_MemberConnection;
    }
}
