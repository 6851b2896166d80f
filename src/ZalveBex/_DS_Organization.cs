/*
 * Extends the base entity for the organization kind with organization types, web URL, description,
 * addresses and contacts, and builds _DS_OrganizationInputs from all of them. Addresses and
 * contacts are converted item by item to their inputs types, while the other fields move over
 * directly. Responses bind under dsOrganization or dsEntity, and pages come through
 * DS_OrganizationConnection.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using System.Linq;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// A ZalveBex - Organization
    /// </summary>
    public class _DS_Organization : _DS_Entity, _IDS_Entity
    {

        /// <summary>
        /// OrganizationTypes
        /// </summary>
        public List<string> OrganizationTypes { get; set; }

        /// <summary>
        /// WebUrl
        /// </summary>
        public string WebUrl { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Addresses
        /// </summary>
        public List<_DS_Address> Addresses { get; set; }

        /// <summary>
        /// Contacts
        /// </summary>
        public List<_DS_Contact> Contacts { get; set; }

        /// <summary>
        /// Method override from superclass _DS_Entity
        /// </summary>
        public override string _GetTypeDiscriminator() => "organization";

        /// <summary>
        /// Hides the base method, so a call through a _DS_Entity reference returns _DS_EntityInputs
        /// with none of the organization fields.
        /// </summary>
        public _DS_OrganizationInputs ToGraphQLInputs() => new _DS_OrganizationInputs(this);
    }
    public class _DS_OrganizationInputs : _DS_EntityInputs
    {

        public _DS_OrganizationInputs(_DS_Organization dsOrganization) : base(dsOrganization)
        {
            // Assigns the list reference itself, so the inputs and this organization share one
            // OrganizationTypes list, and adding a type to one shows in the other.
            this.OrganizationTypes = dsOrganization.OrganizationTypes;
            this.WebUrl = dsOrganization.WebUrl;
            this.Description = dsOrganization.Description;
            // Null lists stay null. Otherwise each element is mapped through its own
            // ToGraphQLInputs into a new list, so these two lists are not shared with the source.
            this.Addresses = dsOrganization.Addresses?.Select(x => x.ToGraphQLInputs()).ToList();
            this.Contacts = dsOrganization.Contacts?.Select(x => x.ToGraphQLInputs()).ToList();
        }

        public _DS_OrganizationInputs()
        {
        }

        /// <summary>
        /// OrganizationTypes
        /// </summary>
        public List<string> OrganizationTypes { get; set; }

        /// <summary>
        /// WebUrl
        /// </summary>
        public string WebUrl { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Addresses
        /// </summary>
        public List<_DS_AddressInputs> Addresses { get; set; }

        /// <summary>
        /// Contacts
        /// </summary>
        public List<_DS_ContactInputs> Contacts { get; set; }
    }

    public class DS_OrganizationResult
    {
        [JsonProperty(PropertyName = "dsOrganization")]
        public _DS_Organization DS_Organization {get; set;}
        /// <summary>
        /// The alias key dsEntity writes into the same DS_Organization property.
        /// </summary>
        [JsonProperty(PropertyName = "dsEntity")]
        public _DS_Organization DS_Entity { get => DS_Organization; set => DS_Organization = value;}
    }
    /// <summary>
    /// A non-generic name for Connection&lt;_DS_Organization&gt;, used as the wrapper's property
    /// type.
    /// </summary>
    public class DS_OrganizationConnection : Connection<_DS_Organization> {}
    public class DS_OrganizationConnectionResult
    {
        [JsonProperty(PropertyName = "dsOrganizationConnection")]
        public DS_OrganizationConnection DS_OrganizationConnection {get; set;}
        [JsonIgnore]
        public DS_OrganizationConnection Connection => this.DS_OrganizationConnection;
    }
}
