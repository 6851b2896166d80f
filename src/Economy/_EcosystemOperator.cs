/*
 * Describes an ecosystem operator fetched over GraphQL and the payload built from it. The query
 * strings choose the fields, _EcosystemOperator holds them, and ToGraphQLInputs copies
 * PartitionKey, Key and LicenseId into _EcosystemOperatorInputs.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _EcosystemOperator : GraphQLEntityBase
    {
        /// <summary>
        /// license{id} requests only the id, so License arrives with just that one field set.
        /// </summary>
        public const string GraphQLFields = @"{id ecosystemOperatorId partitionKey key licenseId license{id }}";
        public const string GraphQLFieldsWithContext = @"{id ecosystemOperatorId partitionKey key licenseId license{id } " +
                GraphQLContext + "}";

        public string PartitionKey { get; set; }
        public string Key { get; set; }
        public string LicenseId { get; set; }
        public _ServiceLicense License { get; set; }
        public _EcosystemOperatorInputs ToGraphQLInputs()
        {
            return new _EcosystemOperatorInputs(this);
        }
    }

    /// <summary>
    /// Carries the license by id only; the License object itself is not part of the payload.
    /// </summary>
    public class _EcosystemOperatorInputs
    {
        public string PartitionKey { get; set; }
        public string Key { get; set; }
        public string LicenseId { get; set; }


        public _EcosystemOperatorInputs(_EcosystemOperator ecosystemOperator)
        {
            PartitionKey = ecosystemOperator.PartitionKey;
            Key = ecosystemOperator.Key;
            LicenseId = ecosystemOperator.LicenseId;
        }

        public _EcosystemOperatorInputs()
        {
        }
    }

    public class EcosystemOperatorResult
    {
        [JsonProperty("ecosystemOperator")]
        public _EcosystemOperator EcosystemOperator { get; set; }
    }

    public class EcosystemOperatorConnection : Connection<_EcosystemOperator>
    {
    }


    public class EcosystemOperatorConnectionResult
    {
        [JsonProperty("ecosystemOperatorConnection")]
        public EcosystemOperatorConnection EcosystemOperatorConnection { get; set; }

        /// <summary>
        /// Ignored by Json.NET; returns the deserialized connection under a shorter name.
        /// </summary>
        [JsonIgnore]
        public EcosystemOperatorConnection Connection
        {
            get => EcosystemOperatorConnection;
        }
    }

}
