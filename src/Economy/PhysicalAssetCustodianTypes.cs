/*
 * Models a physical asset custodian, an asset custodian with a type value and a location, together
 * with its mutation inputs and single and paged result wrappers. _WarehouseCustodian extends it,
 * and its inputs extend _PhysicalAssetCustodianInputs in the same way.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _PhysicalAssetCustodian : _AssetCustodian, _IPhysicalAssetCustodian
    {
        public PhysicalAssetCustodianType SomeFieldForType1 { get; set; }
        public string Location { get; set; }
        public override string _GetTypeDiscriminator() => "physical";
        public _PhysicalAssetCustodianInputs ToGraphQLInputs() => new _PhysicalAssetCustodianInputs(this);
    }

    public class _PhysicalAssetCustodianInputs : _AssetCustodianInputs
    {
        public PhysicalAssetCustodianType SomeFieldForType1 { get; set; }
        public string Location { get; set; }

        /// <summary>
        /// The asset custodian base copies its fields first, then the two physical-level fields are
        /// added; warehouse and bonded inputs reach this constructor through their own base(...)
        /// calls.
        /// </summary>
        public _PhysicalAssetCustodianInputs(_PhysicalAssetCustodian physicalAssetCustodian) : base(physicalAssetCustodian)
        {
            SomeFieldForType1 = physicalAssetCustodian.SomeFieldForType1;
            Location = physicalAssetCustodian.Location;
        }
        public _PhysicalAssetCustodianInputs() {}
    }

    public class PhysicalAssetCustodianResult
    {
        [JsonProperty("physicalAssetCustodian")]
        public _PhysicalAssetCustodian PhysicalAssetCustodian { get; set; }
        /// <summary>
        /// Alias for the generic serviceProvider response key; both names store into
        /// PhysicalAssetCustodian, and serializing this wrapper writes the object under both.
        /// </summary>
        [JsonProperty("serviceProvider")]
        public _PhysicalAssetCustodian ServiceProvider { get => PhysicalAssetCustodian; set => PhysicalAssetCustodian = value; }
    }


    public class PhysicalAssetCustodianConnection : Connection<_PhysicalAssetCustodian> {}

    public class PhysicalAssetCustodianConnectionResult
    {
        [JsonProperty("physicalAssetCustodianConnection")]
        public PhysicalAssetCustodianConnection PhysicalAssetCustodianConnection { get; set; }
        [JsonIgnore] public PhysicalAssetCustodianConnection Connection => PhysicalAssetCustodianConnection;
    }
}
