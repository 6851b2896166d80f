namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    using CALDATO.Core.Standard;
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Currency description as returned by the service; ToGraphQLInputs copies it into the input
    /// shape used when sending it back.
    /// </summary>
    public class _CurrencyDesc : GraphQLClientBase
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public CurrencyType Type { get; set; }
        public string Symbol { get; set; }
        public string Qualifier { get; set; }

        public _CurrencyDescInputs ToGraphQLInputs() => new _CurrencyDescInputs(this);
    }
    public class _CurrencyDescInputs : GraphQLClientBase
    {

        /// <summary>
        /// The null-coalescing form only assigns when the target is null, which it always is on a
        /// fresh object, so every field is copied as is. Type is a value type and is assigned
        /// directly.
        /// </summary>
        public _CurrencyDescInputs(_CurrencyDesc currencyDesc)
        {
            _ = this.Code ?? (this.Code = currencyDesc.Code);
            _ = this.Name ?? (this.Name = currencyDesc.Name);
            this.Type = currencyDesc.Type;
            _ = this.Symbol ?? (this.Symbol = currencyDesc.Symbol);
            _ = this.Qualifier ?? (this.Qualifier = currencyDesc.Qualifier);
        }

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
