/*
 * Links an assembly into a parent assembly's SubAssemblies with a planned quantity and
 * instructions, and converts it to an inputs form holding the assembly id and a converted
 * quantity.
 */
using Newtonsoft.Json;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class _DS_AssemblyUse : GraphQLClientBase
    {
        public string               AssemblyId          { get; set; }
        public _DS_Assembly         Assembly            { get; set; }
        public _DS_Quantity         PlanQuantity        { get; set; }
        public string               Instructions        { get; set; }

        public _DS_AssemblyUseInputs ToGraphQLInputs()
        {
            return new _DS_AssemblyUseInputs(this);
        }
    }

    public class _DS_AssemblyUseInputs : GraphQLClientBase
    {
        public string AssemblyId                                        { get; set; }
        public _DS_QuantityInputs PlanQuantity                          { get; set; }
        public string Instructions                                      { get; set; }

        public _DS_AssemblyUseInputs(_DS_AssemblyUse dsAssemblyUse)
        {
            AssemblyId      = dsAssemblyUse.AssemblyId;
            // PlanQuantity must be non-null, since a null one throws NullReferenceException here;
            // the Assembly object is not copied, only AssemblyId.
            PlanQuantity    = dsAssemblyUse.PlanQuantity.ToGraphQLInputs();
            Instructions    = dsAssemblyUse.Instructions;
        }

        public _DS_AssemblyUseInputs()
        {
        }
    }

    public class DS_AssemblyUseResult
    {
        [JsonProperty(PropertyName = "dsAssemblyUse")]      public _DS_AssemblyUse DS_AssemblyUse { get; set; }
    }
}
