/*
 * Declares the string-keyed dictionary type for ingredient groups with two selection strings: a
 * full one, and a lite one without nameSpace, typeName, desc, doc and __typename.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.ZalveBex
{
    public class DS_Ingredient_GroupDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite = @"{caseSensitive defaultKey entries{key value deprecated}keys}";

    }

    public class DS_Ingredient_GroupDictResult
    {
        /// <summary>
        /// Has no JsonProperty attribute, so the response field binds by this property's own name.
        /// </summary>
        public DS_Ingredient_GroupDict? DS_Ingredient_GroupDict { get; set; }

        [JsonIgnore]
        public DS_Ingredient_GroupDict? Dictionary { get { return DS_Ingredient_GroupDict; } }
    }
}
