using CALDATO.Core.Standard;

namespace CALDATO.Protocols.GraphQL.Client.Types.Journal;

/// <summary>
/// Unit Of Measure
/// The most frequently used elements are included in the "lite" query.
/// The full query returns all entries, including documentation.
/// </summary>
public class UnitOfMeasureDict : GraphQLDictionaryBase<string>
   {

      /// <summary>
      /// Full selection, including descriptions and documentation.
      /// </summary>
      public const string GraphQLFields = "{nameSpace typeName caseSensitive defaultKey entries{key value desc doc deprecated}keys __typename}";
      /// <summary>
      /// Smaller selection for frequent lookups, without descriptions or documentation.
      /// </summary>
      public const string GraphQLFieldsLite = "{caseSensitive defaultKey entries{key value deprecated}keys}";
   }
