/*
 * Defines a quantity with a unit, loss factor and usage quantity, its Inputs copy, and a result
 * wrapper keyed dsQuantity.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_Quantity : GraphQLClientBase
    {
        /// <summary>
        /// All three numbers are non-nullable decimals, so a missing JSON field reads as 0 and 0 is
        /// sent back in the inputs; zero and absent cannot be told apart.
        /// </summary>
        public decimal      Value               { get; set; }
        public string       UOM                 { get; set; }
        public decimal      LossFactor          { get; set; }
        public decimal      UsageQuantity       { get; set; }

        public _DS_QuantityInputs     ToGraphQLInputs()
        {
            return new _DS_QuantityInputs(this);
        }
    }

    public class _DS_QuantityInputs : GraphQLClientBase
    {
        public decimal Value { get; set; }
        public string UOM { get; set; }
        public decimal LossFactor { get; set; }
        public decimal UsageQuantity { get; set; }

        /// <summary>
        /// Copies the four fields one to one; no figure is derived from the others here.
        /// </summary>
        public _DS_QuantityInputs(_DS_Quantity dsQuantity)
        {
            Value = dsQuantity.Value;
            UOM = dsQuantity.UOM;
            LossFactor = dsQuantity.LossFactor;
            UsageQuantity = dsQuantity.UsageQuantity;
        }

        public _DS_QuantityInputs()
        {
        }
    }

    public class DS_QuantityResult
    {
        [JsonProperty(PropertyName = "dsQuantity")]     public _DS_Quantity DS_Quantity { get; set; }
    }    
}
