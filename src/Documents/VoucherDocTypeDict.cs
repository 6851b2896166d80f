/*
 * Declares a string-valued dictionary of voucher document types, fetched over GraphQL and wrapped
 * for deserialization.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Documents
{
    public class VoucherDocTypeDict : GraphQLDictionaryBase<string>
    {
        public const string GraphQLFields       = @"{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
        /// <summary>
        /// Lite selection leaves out nameSpace, typeName, desc, doc and __typename, keeping only
        /// the fields the entries hold.
        /// </summary>
        public const string GraphQLFieldsLite   = @"{caseSensitive defaultKey entries{key value deprecated}keys}";
    }

    public class VoucherDocTypeDictResult
    {
        public VoucherDocTypeDict               VoucherDocTypeDict  { get; set; }
        [JsonIgnore]     public VoucherDocTypeDict Dictionary       => VoucherDocTypeDict;
    }
}
