/*
 * Specializes the entity relationship for employees with e-mail, job title and employee status
 * strings, and copies them into a matching inputs class for mutations. Results are read under
 * dsEmployeeRelationship or dsEntityRelationship, both filling the same property, and paged lists
 * come through a Connection subclass.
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
    public class _DS_EmployeeRelationship : _DS_EntityRelationship, _IDS_EntityRelationship
    {
        /// <summary>
        /// EMail
        /// </summary>
        public string EMail { get; set; }

        /// <summary>
        /// JobTitle
        /// </summary>
        public string JobTitle { get; set; }

        /// <summary>
        /// EmployeeStatus
        /// </summary>
        public string EmployeeStatus { get; set; }

        /// <summary>
        /// Method override from superclass _DS_EntityRelationship
        /// </summary>
        public override string _GetTypeDiscriminator() => "employee";

        /// <summary>
        /// The static type decides which method runs. Through a _DS_EntityRelationship reference
        /// the base method runs instead, leaving out EMail, JobTitle and EmployeeStatus.
        /// </summary>
        public _DS_EmployeeRelationshipInputs ToGraphQLInputs() => new _DS_EmployeeRelationshipInputs(this);
    }
    public class _DS_EmployeeRelationshipInputs : _DS_EntityRelationshipInputs
    {

        /// <summary>
        /// The base constructor gets the whole object first, and then the three employee strings
        /// are copied as they are.
        /// </summary>
        public _DS_EmployeeRelationshipInputs(_DS_EmployeeRelationship dsEmployeeRelationship) : base(dsEmployeeRelationship)
        {
            this.EMail = dsEmployeeRelationship.EMail;
            this.JobTitle = dsEmployeeRelationship.JobTitle;
            this.EmployeeStatus = dsEmployeeRelationship.EmployeeStatus;
        }

        public _DS_EmployeeRelationshipInputs()
        {
        }

        /// <summary>
        /// EMail
        /// </summary>
        public string EMail { get; set; }

        /// <summary>
        /// JobTitle
        /// </summary>
        public string JobTitle { get; set; }

        /// <summary>
        /// EmployeeStatus
        /// </summary>
        public string EmployeeStatus { get; set; }
    }

    public class DS_EmployeeRelationshipResult
    {
        [JsonProperty(PropertyName = "dsEmployeeRelationship")]
        public _DS_EmployeeRelationship DS_EmployeeRelationship {get; set;}
        /// <summary>
        /// This is an alias key. Both setters write one property, so when both keys appear,
        /// whichever one Json.NET reads last decides the value.
        /// </summary>
        [JsonProperty(PropertyName = "dsEntityRelationship")]
        public _DS_EmployeeRelationship DS_EntityRelationship { get => DS_EmployeeRelationship; set => DS_EmployeeRelationship = value;}
    }
    /// <summary>
    /// Closes Connection over _DS_EmployeeRelationship under a plain name, so the wrapper below has
    /// a concrete property type.
    /// </summary>
    public class DS_EmployeeRelationshipConnection : Connection<_DS_EmployeeRelationship> {}
    public class DS_EmployeeRelationshipConnectionResult
    {
        [JsonProperty(PropertyName = "dsEmployeeRelationshipConnection")]
        public DS_EmployeeRelationshipConnection DS_EmployeeRelationshipConnection {get; set;}
        [JsonIgnore]
        public DS_EmployeeRelationshipConnection Connection => this.DS_EmployeeRelationshipConnection;
    }
}
