/*
 * Links an ingredient into an assembly's Ingredients with a planned quantity and instructions, and
 * converts it to an inputs form holding the ingredient id and a converted quantity.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_IngredientUse : GraphQLClientBase
    {
        public string               IngredientId { get; set; }
        public _DS_Ingredient       Ingredient { get; set; }
        public _DS_Quantity         PlanQuantity { get; set; }
        public string               Instructions { get; set; }

        public _DS_IngredientUseInputs ToGraphQLInputs()
        {
            return new _DS_IngredientUseInputs(this);
        }
    }

    public class _DS_IngredientUseInputs : GraphQLClientBase
    {
        public string IngredientId { get; set; }
        public _DS_QuantityInputs PlanQuantity { get; set; }
        public string Instructions { get; set; }

        public _DS_IngredientUseInputs(_DS_IngredientUse dsIngredientUse)
        {
            IngredientId = dsIngredientUse.IngredientId;
            // Unlike the lists in _DS_AssemblyInputs, this has no ?., so a null PlanQuantity
            // throws NullReferenceException; the Ingredient object is not carried over.
            PlanQuantity = dsIngredientUse.PlanQuantity.ToGraphQLInputs();
            Instructions = dsIngredientUse.Instructions;
        }

        public _DS_IngredientUseInputs()
        {
        }
    }


    public class DS_IngredientUseResult
    {
        [JsonProperty(PropertyName = "dsIngredientUse")]        public _DS_IngredientUse DS_IngredientUse { get; set; }
    }
}
