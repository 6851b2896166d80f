/*
 * Models a warehouse custodian, a physical asset custodian that records whether a forklift is
 * present, with mutation inputs and result wrappers; the bonded custodian derives from it.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _WarehouseCustodian : _PhysicalAssetCustodian, _IWarehouseCustodian
    {
        public bool HasForklift { get; set; }
        public override string _GetTypeDiscriminator() => "warehouse";
        /// <summary>
        /// Builds _WarehouseCustodianInputs even for a bonded custodian called through a
        /// _WarehouseCustodian reference, which leaves out BondInfo.
        /// </summary>
        public _WarehouseCustodianInputs ToGraphQLInputs() => new _WarehouseCustodianInputs(this);
    }

    public class _WarehouseCustodianInputs : _PhysicalAssetCustodianInputs
    {
        public bool HasForklift { get; set; }

        /// <summary>
        /// For a bonded custodian the chain runs asset fields, then SomeFieldForType1 and Location,
        /// then HasForklift here, then BondInfo in the derived constructor.
        /// </summary>
        public _WarehouseCustodianInputs(_WarehouseCustodian warehouseCustodian) : base(warehouseCustodian)
        {
            HasForklift = warehouseCustodian.HasForklift;
        }
        public _WarehouseCustodianInputs() {}
    }

    public class WarehouseCustodianResult
    {
        [JsonProperty("warehouseCustodian")]
        public _WarehouseCustodian WarehouseCustodian { get; set; }
        /// <summary>
        /// Alias for the serviceProvider key, backed by WarehouseCustodian.
        /// </summary>
        [JsonProperty("serviceProvider")]
        public _WarehouseCustodian ServiceProvider { get => WarehouseCustodian; set => WarehouseCustodian = value; }
    }


    public class WarehouseCustodianConnection : Connection<_WarehouseCustodian> {}

    public class WarehouseCustodianConnectionResult
    {
        [JsonProperty("warehouseCustodianConnection")]
        public WarehouseCustodianConnection WarehouseCustodianConnection { get; set; }
        [JsonIgnore] public WarehouseCustodianConnection Connection => WarehouseCustodianConnection;
    }
}
