/*
 * Models a bonded warehouse custodian, the deepest level of the custodian chain shown here, with
 * its mutation input form, a single-item response wrapper and a paged connection wrapper. Entities
 * become inputs through ToGraphQLInputs, whose constructors walk up the same inheritance chain.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using System;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _BondedWarehouseCustodian : _WarehouseCustodian, _IWarehouseCustodian
    {
        public String BondInfo { get; set; }
        public override string _GetTypeDiscriminator() => "bondedwarehouse";
        /// <summary>
        /// Same name as the base method but a different return type, so which one runs depends on
        /// the variable's static type; call it through a _BondedWarehouseCustodian reference to get
        /// BondInfo into the inputs.
        /// </summary>
        public _BondedWarehouseCustodianInputs ToGraphQLInputs() => new _BondedWarehouseCustodianInputs(this);
    }

    public class _BondedWarehouseCustodianInputs : _WarehouseCustodianInputs
    {
        public String BondInfo { get; set; }

        /// <summary>
        /// base(...) runs first, so asset, physical and warehouse fields are copied before BondInfo
        /// is set.
        /// </summary>
        public _BondedWarehouseCustodianInputs(_BondedWarehouseCustodian bondedWarehouseCustodian) : base(bondedWarehouseCustodian)
        {
            BondInfo = bondedWarehouseCustodian.BondInfo;
        }
        public _BondedWarehouseCustodianInputs() {}
    }

    public class BondedWarehouseCustodianResult
    {
        [JsonProperty("bondedWarehouseCustodian")]
        public _BondedWarehouseCustodian BondedWarehouseCustodian { get; set; }
        /// <summary>
        /// Second JSON name for one value: a response keyed bondedWarehouseCustodian or
        /// serviceProvider fills the same backing property, and if both appear the one read last
        /// wins.
        /// </summary>
        [JsonProperty("serviceProvider")]
        public _BondedWarehouseCustodian ServiceProvider { get => BondedWarehouseCustodian; set => BondedWarehouseCustodian = value; }
    }


    public class BondedWarehouseCustodianConnection : Connection<_BondedWarehouseCustodian> {}

    public class BondedWarehouseCustodianConnectionResult
    {
        [JsonProperty("bondedWarehouseCustodianConnection")]
        public BondedWarehouseCustodianConnection BondedWarehouseCustodianConnection { get; set; }
        [JsonIgnore] public BondedWarehouseCustodianConnection Connection => BondedWarehouseCustodianConnection;
    }
}
