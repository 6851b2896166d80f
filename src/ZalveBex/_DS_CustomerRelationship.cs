/*
 * Specializes the entity relationship for customers by adding a CustomerType string, and mirrors
 * it in an inputs class for mutations. The result wrapper accepts the object under
 * dsCustomerRelationship or dsEntityRelationship, and a connection type carries pages of these
 * relationships.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using System.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// A DS_EntityRelationship describes directional connection from one DS_Entity to another.
    /// </summary>
    public class _DS_CustomerRelationship : _DS_EntityRelationship, _IDS_EntityRelationship
    {
        /// <summary>
        /// CustomerType
        /// </summary>
        public string CustomerType { get; set; }

        /// <summary>
        /// Method override from superclass _DS_EntityRelationship
        /// </summary>
        public override string _GetTypeDiscriminator() => "customer";

        /// <summary>
        /// This method hides the base ToGraphQLInputs rather than overriding it. When called
        /// through a _DS_EntityRelationship reference, the base version runs and CustomerType is
        /// not included.
        /// </summary>
        public _DS_CustomerRelationshipInputs ToGraphQLInputs() => new _DS_CustomerRelationshipInputs(this);
    }
    public class _DS_CustomerRelationshipInputs : _DS_EntityRelationshipInputs
    {

        /// <summary>
        /// The base constructor receives the whole relationship, and this body adds only
        /// CustomerType on top.
        /// </summary>
        public _DS_CustomerRelationshipInputs(_DS_CustomerRelationship dsCustomerRelationship) : base(dsCustomerRelationship)
        {
            this.CustomerType = dsCustomerRelationship.CustomerType;
        }

        public _DS_CustomerRelationshipInputs()
        {
        }

        /// <summary>
        /// CustomerType
        /// </summary>
        public string CustomerType { get; set; }
    }

    public class DS_CustomerRelationshipResult
    {
        [JsonProperty(PropertyName = "dsCustomerRelationship")]
        public _DS_CustomerRelationship DS_CustomerRelationship {get; set;}
        /// <summary>
        /// This is a second JSON key for the same backing value, so a response that names the field
        /// dsEntityRelationship still fills DS_CustomerRelationship.
        /// </summary>
        [JsonProperty(PropertyName = "dsEntityRelationship")]
        public _DS_CustomerRelationship DS_EntityRelationship { get => DS_CustomerRelationship; set => DS_CustomerRelationship = value;}
    }
    public class DS_CustomerRelationshipConnection : Connection<_DS_CustomerRelationship> {}
    public class DS_CustomerRelationshipConnectionResult
    {
        [JsonProperty(PropertyName = "dsCustomerRelationshipConnection")]
        public DS_CustomerRelationshipConnection DS_CustomerRelationshipConnection {get; set;}
        [JsonIgnore]
        public DS_CustomerRelationshipConnection Connection => this.DS_CustomerRelationshipConnection;
    }
}
