/*
 * Extends the entity relationship for suppliers with group and supplier type strings plus one
 * address and one contact, and converts it into _DS_SupplierRelationshipInputs for mutations. The
 * nested address and contact become their own inputs objects, while the strings are copied
 * directly. Results bind under dsSupplierRelationship or dsEntityRelationship, and pages come
 * through DS_SupplierRelationshipConnection.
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
    public class _DS_SupplierRelationship : _DS_EntityRelationship, _IDS_EntityRelationship
    {
        /// <summary>
        /// Group
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// SupplierType
        /// </summary>
        public string SupplierType { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        public _DS_Address Address { get; set; }

        /// <summary>
        /// Contact
        /// </summary>
        public _DS_Contact Contact { get; set; }

        /// <summary>
        /// Method override from superclass _DS_EntityRelationship
        /// </summary>
        public override string _GetTypeDiscriminator() => "supplier";

        /// <summary>
        /// Hides the base method. Through a _DS_EntityRelationship reference the base version runs,
        /// and Group, SupplierType, Address and Contact are left out.
        /// </summary>
        public _DS_SupplierRelationshipInputs ToGraphQLInputs() => new _DS_SupplierRelationshipInputs(this);
    }
    public class _DS_SupplierRelationshipInputs : _DS_EntityRelationshipInputs
    {

        /// <summary>
        /// The base constructor receives the whole object before the four supplier fields are set
        /// here.
        /// </summary>
        public _DS_SupplierRelationshipInputs(_DS_SupplierRelationship dsSupplierRelationship) : base(dsSupplierRelationship)
        {
            this.Group = dsSupplierRelationship.Group;
            this.SupplierType = dsSupplierRelationship.SupplierType;
            // A missing Address or Contact stays null instead of throwing, and a present one is
            // converted by its own ToGraphQLInputs.
            this.Address = dsSupplierRelationship.Address?.ToGraphQLInputs();
            this.Contact = dsSupplierRelationship.Contact?.ToGraphQLInputs();
        }

        public _DS_SupplierRelationshipInputs()
        {
        }

        /// <summary>
        /// Group
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// SupplierType
        /// </summary>
        public string SupplierType { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        public _DS_AddressInputs Address { get; set; }

        /// <summary>
        /// Contact
        /// </summary>
        public _DS_ContactInputs Contact { get; set; }
    }

    public class DS_SupplierRelationshipResult
    {
        [JsonProperty(PropertyName = "dsSupplierRelationship")]
        public _DS_SupplierRelationship DS_SupplierRelationship {get; set;}
        /// <summary>
        /// Either response key writes to the same property, and if both appear, the one read last
        /// wins.
        /// </summary>
        [JsonProperty(PropertyName = "dsEntityRelationship")]
        public _DS_SupplierRelationship DS_EntityRelationship { get => DS_SupplierRelationship; set => DS_SupplierRelationship = value;}
    }
    /// <summary>
    /// A concrete name for Connection&lt;_DS_SupplierRelationship&gt;, used as the type of the
    /// wrapper's property.
    /// </summary>
    public class DS_SupplierRelationshipConnection : Connection<_DS_SupplierRelationship> {}
    public class DS_SupplierRelationshipConnectionResult
    {
        [JsonProperty(PropertyName = "dsSupplierRelationshipConnection")]
        public DS_SupplierRelationshipConnection DS_SupplierRelationshipConnection {get; set;}
        [JsonIgnore]
        public DS_SupplierRelationshipConnection Connection => this.DS_SupplierRelationshipConnection;
    }
}
