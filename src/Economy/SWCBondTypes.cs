/*
 * Holds a bond's minimum value and quantity, its optional balance and its history entries, plus an
 * input copy whose constructor converts each history entry to its input form.
 */
using CALDATO.Core.Standard;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace CALDATO.Protocols.GraphQL.Client.Types.Economy
{
    public class _SWCBond : GraphQLClientBase
    {
        public decimal MinValue { get; set; }
        public decimal MinQuantity { get; set; }
        /// <summary>
        /// Nullable, so an absent balance stays distinct from zero, while MinValue and MinQuantity
        /// default to 0 when missing.
        /// </summary>
        public decimal? SWCBalance { get; set; }
        public List<_SWCHistory> History { get; set; }
        public _SWCBondInputs ToGraphQLInputs() => new _SWCBondInputs(this);
    }

    public class _SWCBondInputs : GraphQLClientBase
    {
        public decimal MinValue { get; set; }
        public decimal MinQuantity { get; set; }
        public decimal? SWCBalance { get; set; }
        public List<_SWCHistoryInputs> History { get; set; }

        public _SWCBondInputs(_SWCBond swcBond)
        {
            MinValue = swcBond.MinValue;
            MinQuantity = swcBond.MinQuantity;
            SWCBalance = swcBond.SWCBalance;
            // A null history stays null; otherwise each entry is mapped in order into a new list.
            History = swcBond.History?.Select(x => x.ToGraphQLInputs()).ToList();
        }
        public _SWCBondInputs() {}
    }
}
