/*
 * Declares a string-valued dictionary type for inventory units of measure, with two GraphQL
 * selection sets, and a result wrapper that exposes the dictionary.
 */
namespace CALDATO.Protocols.GraphQL.Client.Types.Journal
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using CALDATO.Core;
    using CALDATO.Core.Standard;

    public class InventoryUnitOfMeasureDict : GraphQLDictionaryBase<string>
    {
        /// <summary>
        /// The full selection set adds namespace, type name, entry descriptions, docs and
        /// __typename; GraphQLFieldsLite leaves these out for a smaller response.
        /// </summary>
        public const string GraphQLFields = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        public const string GraphQLFieldsLite = @"{caseSensitive defaultKey entries{key value deprecated}keys}";
    } // InventoryUnitOfMeasureDict

    public class InventoryUnitOfMeasureDictResult
    {
        /// <summary>
        /// Has no JsonProperty attribute, so matching the response key relies on the serializer's
        /// default property-name matching.
        /// </summary>
        public InventoryUnitOfMeasureDict InventoryUnitOfMeasureDict { get; set; }

        /// <summary>
        /// Alias for the same object, excluded from JSON so it is not written a second time.
        /// </summary>
        [JsonIgnore]
        public InventoryUnitOfMeasureDict Dictionary => InventoryUnitOfMeasureDict;

    } // InventoryUnitOfMeasureDictResult
} // CALDATO.Protocols.GraphQL.Client.Types.Journal
