/*
 * Extends _AssetCustodian with one field and the discriminator "financial". It adds an inputs
 * class that extends the base payload, plus Result and Connection wrappers for GraphQL responses.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _FinancialAssetCustodian : _AssetCustodian
    {
        public string SomeFieldForType2 { get; set; }



        public override string _GetTypeDiscriminator() => "financial";

        public _FinancialAssetCustodianInputs ToGraphQLInputs()
        {
            return new _FinancialAssetCustodianInputs(this);
        }
    }

    public class _FinancialAssetCustodianInputs : _AssetCustodianInputs
    {
        public string SomeFieldForType2 { get; set; }

        /// <summary>
        /// The base constructor copies the inherited fields first; this body then adds
        /// SomeFieldForType2.
        /// </summary>
        public _FinancialAssetCustodianInputs(_FinancialAssetCustodian financialAssetCustodian) : base(financialAssetCustodian)
        {
            SomeFieldForType2 = financialAssetCustodian.SomeFieldForType2;
        }

        public _FinancialAssetCustodianInputs()
        {
        }
    }

    public class FinancialAssetCustodianResult
    {
        [JsonProperty("financialAssetCustodian")]
        public _FinancialAssetCustodian FinancialAssetCustodian { get; set; }

        /// <summary>
        /// Second key for the same value: a response under "serviceProvider" fills
        /// FinancialAssetCustodian, and the one read last wins when both keys appear.
        /// </summary>
        [JsonProperty("serviceProvider")]
        public _FinancialAssetCustodian ServiceProvider {
            get => FinancialAssetCustodian;
            set => FinancialAssetCustodian = value;
        }
    }

    public class FinancialAssetCustodianConnection : Connection<_FinancialAssetCustodian>
    {
    }

    public class FinancialAssetCustodianConnectionResult
    {
        [JsonProperty("financialAssetCustodianConnection")]
        public FinancialAssetCustodianConnection FinancialAssetCustodianConnection { get; set; }

        [JsonIgnore]
        public FinancialAssetCustodianConnection Connection
        {
            get => FinancialAssetCustodianConnection;
        }
    }

}
