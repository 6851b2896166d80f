/*
 * Represents an inventory quantity as a decimal value with a unit-of-measure string. It provides
 * display text and a copy into an input type for sending.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System;
    using Newtonsoft.Json;
    using CALDATO.Core;

    public class _InvCount : CALDATO.Core.Standard.GraphQLClientBase
    {
        public override string ToString() => ToString(null);
        /// <summary>
        /// Formats with a thousands separator and two decimals, so 1234.5 with UOM "kg" gives
        /// "1,234.50 kg", with separators following the current culture. Only "ZeroNull" changes
        /// the result: it returns null when Value is zero so a display shows nothing. Any other
        /// format string behaves like null.
        /// </summary>
        public string ToString(string format)
        {
            if (format == null) return $"{Value:#,##0.00} {UOM}";
            else if (format.Equals("ZeroNull")) return Value == decimal.Zero ? null : $"{Value:#,##0.00} {UOM}";
            else return $"{Value:#,##0.00} {UOM}";
        }

        public string WebDefault() => ToString("ZeroNull");

        public decimal Value { get; set; }
        public string UOM { get; set; }
        public _InvCountInputs ToGraphQLInputs()
            => new _InvCountInputs(this);
    }


    public class _InvCountInputs : CALDATO.Core.Standard.GraphQLClientBase
    {
        public decimal Value { get; set; }
        public string UOM { get; set; }

        /// <summary>
        /// Copies both fields. It throws if invCount is null, and the ledger and entry input
        /// constructors in this namespace pass Balance or Count without a null check.
        /// </summary>
        public _InvCountInputs(_InvCount invCount) {
            Value = invCount.Value;
            UOM = invCount.UOM;
        }

        public _InvCountInputs() {}

    }

    public class InvCountResult
    {
        [JsonProperty(PropertyName = "invCount")]
        public _InvCount InvCount { get; set; }
    }
}
