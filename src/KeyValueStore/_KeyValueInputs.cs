/*
 * Input form of a key-value entry. Plain fields are copied by assignment, and dictionary entries
 * are converted one by one into _DictionaryEntryInputs.
 */
using System.Linq;
using System.Collections.Generic;
using CALDATO.Protocols.GraphQL.Client.Types.KeyValueStore;

namespace CALDATO.Protocols.GraphQL.Client.Types.KeyValueStore;

public class _KeyValueInputs
   {
      public string PartitionId { get; set; }
      public string Type { get; set; }
      public string Key { get; set; }
      public string Value { get; set; }
      public string State { get; set; }
      public List<_DictionaryEntryInputs> Dictionary { get; set; }
      public string Tag { get; set; }

      public _KeyValueInputs(_KeyValue keyValue)
      {
         PartitionId = keyValue.PartitionId;
         Type = keyValue.Type;
         Key = keyValue.Key;
         Value = keyValue.Value;
         State = keyValue.State;
         // A null Dictionary stays null rather than becoming empty. Otherwise each entry is
         // converted in order into a new list, so the source list is not shared.
         Dictionary = keyValue.Dictionary?.Select(x => x.ToGraphQLInputs()).ToList();
         Tag = keyValue.Tag;
      }
      public _KeyValueInputs() {}
   }
