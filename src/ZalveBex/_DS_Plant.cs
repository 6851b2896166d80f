/*
 * Declares the plant entity read through GraphQL. The two selection strings list the fields to
 * request, with the second adding the _context block; the properties receive them, and
 * ToGraphQLInputs passes the entity to the _DS_PlantInputs constructor.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_Plant : GraphQLEntityBase, _IDS_ReplicationStatus
    {
        /// <summary>
        /// Address is requested as a full set of postal and coordinate fields, unlike partition and
        /// organization, which come back with only a few identifying fields.
        /// </summary>
        public const string GraphQLFields = @"{id dsPlantId partitionId partition{id key} organizationId organization{__typename id key entityType} code name description address{name address1 address2 type building city country postalCode region stateProv latitude longitude} status statusMessage sentDtm version}";
        public const string GraphQLFieldsWithContext = @"{id dsPlantId partitionId partition{id key} organizationId organization{__typename id key entityType} code name description address{name address1 address2 type building city country postalCode region stateProv latitude longitude} status statusMessage sentDtm version _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";
         

        public string? PartitionId { get; set; }
        public _Partition? Partition { get; set; }
        public string? OrganizationId { get; set; }
        public _DS_Organization? Organization { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public _DS_Address? Address { get; set; }
        public IMSReplicantStatus? Status { get; set; }
        public string? StatusMessage { get; set; }
        public DateTime? SentDtm { get; set; }
        public long? Version { get; set; }

        /// <summary>
        /// Builds a new inputs object on each call; nothing is cached on the entity.
        /// </summary>
        public _DS_PlantInputs ToGraphQLInputs()
        {
            return new _DS_PlantInputs(this);
        }
    }
}
