/*
 * Reads a polymorphic evidence property from JSON by picking a concrete subclass of
 * _EvidenceProperty and then filling it from the same JSON. __typename decides first; without it,
 * propertyType decides; any other value throws. The converter only reads.
 */
using Newtonsoft.Json.Linq;
using System;


namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
  public class EvidencePropertySubClassConverter
    : Newtonsoft.Json.JsonConverter<_EvidenceProperty>
  {
    /// <summary>
    /// False tells Json.NET not to call WriteJson, so writing falls back to default serialization.
    /// </summary>
    public override bool CanWrite { get => false; }
    
    public override void WriteJson(Newtonsoft.Json.JsonWriter writer, _EvidenceProperty value, Newtonsoft.Json.JsonSerializer serializer)
    {
      throw new InvalidOperationException("_EvidencePropertyConverter is only to be used for reading graphQL responses.");
    }
    
    public override _EvidenceProperty ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, _EvidenceProperty existingValue, bool hasExistingValue, Newtonsoft.Json.JsonSerializer serializer)
    {
      // A JSON null yields null without reading further.
      if (reader.TokenType == Newtonsoft.Json.JsonToken.Null) return null;
      // Loading the whole object consumes the reader, which is why Populate later reads from a
      // fresh reader over __obj.
      JObject __obj = JObject.Load(reader);

      // We now figure out what class the object really is
      // check for __typename
      _EvidenceProperty __value;
      string __typename = __obj["__typename"]?.Value<string>();
  
      // __typename wins over propertyType:
      // {"__typename":"EvidencePropertyPhoto","propertyType":"TEXT"} gives _EvidencePropertyPhoto.
      // Only this branch can produce the base _EvidenceProperty.
      if (__typename != null)
      {
        switch(__typename)
        {
          case "EvidencePropertyText": __value = new _EvidencePropertyText(); break;
          case "EvidencePropertyPickList": __value = new _EvidencePropertyPickList(); break;
          case "EvidencePropertyPhoto": __value = new _EvidencePropertyPhoto(); break;
          case "EvidencePropertyBarCode": __value = new _EvidencePropertyBarCode(); break;
          case "EvidencePropertySignature": __value = new _EvidencePropertySignature(); break;
          case "EvidencePropertyHtmlStaticDocSignature": __value = new _EvidencePropertyHtmlStaticDocSignature(); break;
          case "EvidenceProperty": __value = new _EvidenceProperty(); break;
          default:
            throw new ArgumentException("When deserializing a _EvidenceProperty, the __typename \"" + __typename + "\" is not valid.");
        }
      }
      else
      {
        // The __typename wasn't specified, so check for propertyType and use that 
        switch(__obj["propertyType"]?.Value<string>())
        {
          // This is the fallback when __typename is absent: propertyType TEXT gives
          // _EvidencePropertyText. A missing propertyType reaches the default case and throws with
          // an empty quoted value.
          case "TEXT": __value = new _EvidencePropertyText(); break;
          case "PICK_LIST": __value = new _EvidencePropertyPickList(); break;
          case "PHOTO": __value = new _EvidencePropertyPhoto(); break;
          case "BAR_CODE": __value = new _EvidencePropertyBarCode(); break;
          case "SIGNATURE": __value = new _EvidencePropertySignature(); break;
          case "HTML_STATIC_DOC_SIGNATURE": __value = new _EvidencePropertyHtmlStaticDocSignature(); break;
          default:
            throw new ArgumentException("When deserializing a _EvidenceProperty, the propertyType \"" + __obj["propertyType"]?.Value<string>() + "\" is not valid and __typename was not specified.");
        }
      }
      
      // Populate fills the chosen instance, so the result keeps the concrete type selected above.
      serializer.Populate(__obj.CreateReader(), __value);

      return __value;
    }
  }
}
