/*
 * Describes an inventory definition within a partition, with its key, name, description and unit
 * of measure, as read from the server. It also declares the input copy sent back, result wrappers
 * and a paged connection. ToGraphQLInputs keeps only the scalar fields, so the related partition
 * object stays behind.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using Newtonsoft.Json;
    using CALDATO.Core;
    using CALDATO.Core.Standard;
    using CALDATO.Protocols.GraphQL.Client.Types.EventStore;

    public class _InventoryDef : GraphQLEntityBase
    {
        /// <summary>
        /// Selects only the id and key of the related partition, so no other partition fields are
        /// requested.
        /// </summary>
        public const string GraphQLFields = @"{id inventoryDefId partitionId partition{id key} key name description uom}";
        /// <summary>
        /// Same fields as GraphQLFields, with the _context block added.
        /// </summary>
        public const string GraphQLFieldsWithContext = @"{id inventoryDefId partitionId partition{id key} key name description uom _context{effective event explicitEffective hash jsonBody note ordinal role transId ts type}}";

        public string PartitionId { get; set; }
        public _Partition Partition { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string UOM { get; set; }

        public _InventoryDefInputs ToGraphQLInputs()
            => new _InventoryDefInputs(this);
    }

    public class _InventoryDefInputs
    {
        public string PartitionId { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string UOM { get; set; }

        /// <summary>
        /// Copies the five scalar fields. The Partition object is not carried over, so only
        /// PartitionId links the input to its partition. A null inventoryDef throws.
        /// </summary>
        public _InventoryDefInputs(_InventoryDef inventoryDef)
        {
            PartitionId = inventoryDef.PartitionId;
            Key = inventoryDef.Key;
            Name = inventoryDef.Name;
            Description = inventoryDef.Description;
            UOM = inventoryDef.UOM;
        }

        public _InventoryDefInputs() {}

    }
    public class InventoryDefResult
    {
        /// <summary>
        /// Maps the JSON key "inventoryDef" onto the typed definition.
        /// </summary>
        [JsonProperty(PropertyName = "inventoryDef")]
        public _InventoryDef InventoryDef { get; set; }
    }

    /// <summary>
    /// Paging container for definitions; its paging behaviour comes from the generic Connection
    /// base.
    /// </summary>
    public class InventoryDefConnection : Connection<_InventoryDef> {
        public InventoryDefConnection() {}
    }

    public class InventoryDefConnectionResult
    {
        [JsonProperty(PropertyName = "inventoryDefConnection")]
        public InventoryDefConnection InventoryDefConnection { get; set; }

        /// <summary>
        /// Alias excluded from JSON so the connection is not serialized twice.
        /// </summary>
        [JsonIgnore]
        public InventoryDefConnection Connection => InventoryDefConnection;
    }

}
