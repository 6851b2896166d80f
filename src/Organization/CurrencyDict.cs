using System;
using System.Collections.Generic;
using System.Net.Http;
using CALDATO.Core.Standard;
using CALDATO.Protocols.GraphQL.Client.Types.ZalveBex;
using Newtonsoft.Json;

namespace CALDATO.Protocols.GraphQL.Client.Types.Organization
{
    /// <summary>
    /// A dictionary whose values are currency descriptors rather than strings.
    /// </summary>
    public class CurrencyDict : GraphQLDictionaryBase<_CurrencyDesc>
    {
        /// <summary>
        /// The value must request every _CurrencyDesc field, or those properties stay unset after
        /// deserialization.
        /// </summary>
        public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value{code name type symbol qualifier} desc doc deprecated}keys __typename}";
        /// <summary>
        /// The lite selection still requests the whole currency value and drops only desc and doc.
        /// </summary>
        public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value{code name type symbol qualifier} deprecated}keys}";
    }
    
    /// <summary>
    /// This property has no JsonProperty attribute; the name is matched from the property name.
    /// </summary>
    public class CurrencyDictResult
    {
        public CurrencyDict CurrencyDict { get; set; }
        [JsonIgnore]
        public CurrencyDict Dictionary => CurrencyDict;
    }

    /// <summary>
    /// Describes one currency; Qualifier is the only field that may be null.
    /// </summary>
    public class _CurrencyDesc : GraphQLClientBase  // C# class for GraphQL type: CurrencyDesc
    { 
        public string Code { get; set; }	// GraphQL type: non_null_string(String!)
        public string Name { get; set; }	// GraphQL type: non_null_string(String!)
        public CurrencyType Type { get; set; }	// GraphQL type: non_null_currency_type(CurrencyType!)
        public string Symbol { get; set; }	// GraphQL type: non_null_string(String!)
        public string Qualifier { get; set; }	// GraphQL type: string(String)
        public _CurrencyDescInputs ToGraphQLInputs() => new _CurrencyDescInputs(this);
    }
    
    public class _CurrencyDescInputs : GraphQLClientBase // C# class for GraphQL input type: CurrencyDescInputs 
    { 
        public string Code { get; set; }	// GraphQL type: non_null_string(String!)
        public string Name { get; set; }	// GraphQL type: non_null_string(String!)
        public CurrencyType Type { get; set; }	// GraphQL type: non_null_currency_type(CurrencyType!)
        public string Symbol { get; set; }	// GraphQL type: non_null_string(String!)
        public string Qualifier { get; set; }	// GraphQL type: string(String)
        
        /// <summary>
        /// Copies every field; Type is an enum, so its value is copied.
        /// </summary>
        public _CurrencyDescInputs(_CurrencyDesc currencyDesc)
        {
            Code = currencyDesc.Code;  //non_null_string
            Name = currencyDesc.Name;  //non_null_string
            Type = currencyDesc.Type;  //non_null_currency_type
            Symbol = currencyDesc.Symbol;  //non_null_string
            Qualifier = currencyDesc.Qualifier;  //string
        }

        public _CurrencyDescInputs()
        {
        }
    }
    
    public class CurrencyDescResult
    {
        [JsonProperty("currencyDesc")]
        public _CurrencyDesc CurrencyDesc { get; set; }
    }
}
