/*
 * Describes a currency read from GraphQL by code, name, type, symbol and qualifier, and turns it
 * into an inputs object with the same five fields for mutations.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public class _CurrencyDesc : GraphQLClientBase
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public CurrencyType Type { get; set; }
        public string Symbol { get; set; }
        public string Qualifier { get; set; }

        /// <summary>
        /// Each call creates a new _CurrencyDescInputs holding the five values as they are at that
        /// moment, so later reassignments of this object's properties do not reach it.
        /// </summary>
        public _CurrencyDescInputs ToGraphQLInputs() => new _CurrencyDescInputs(this);
    }
    public class _CurrencyDescInputs : GraphQLClientBase
    {

        /// <summary>
        /// Every field is copied as is.
        /// </summary>
        public _CurrencyDescInputs(_CurrencyDesc currencyDesc)
        {
            this.Code = currencyDesc.Code;
            this.Name = currencyDesc.Name;
            this.Type = currencyDesc.Type;
            this.Symbol = currencyDesc.Symbol;
            this.Qualifier = currencyDesc.Qualifier;
        }

        /// <summary>
        /// This parameterless constructor leaves every field at its default, for callers or
        /// deserializers that fill properties one by one.
        /// </summary>
        public _CurrencyDescInputs()
        {
        }

        public string Code { get; set; }
        public string Name { get; set; }
        public CurrencyType Type { get; set; }
        public string Symbol { get; set; }
        public string Qualifier { get; set; }
    }

    public class CurrencyDescResult
    {
        [JsonProperty(PropertyName = "currencyDesc")]
        public _CurrencyDesc CurrencyDesc {get; set;}
    }
}
