/*
 * Reads a JSON value typed as _IEvidenceProperty, choosing among the same concrete
 * _EvidenceProperty subclasses as EvidencePropertySubClassConverter. The choice uses __typename
 * first and propertyType second, and the chosen object is then populated from the JSON. It is used
 * only for reading; writing is left to default serialization.
 */
using Newtonsoft.Json.Linq;
using System;


namespace CALDATO.Protocols.GraphQL.Client.Types.Evidence
{
  public class IEvidencePropertySubClassConverter
    : Newtonsoft.Json.JsonConverter<_IEvidenceProperty>
  {
    /// <summary>
    /// With CanWrite false, Json.NET skips this converter on output; WriteJson throws only if it is
    /// called directly.
    /// </summary>
    public override bool CanWrite { get => false; }
    
    public override void WriteJson(Newtonsoft.Json.JsonWriter writer, _IEvidenceProperty value, Newtonsoft.Json.JsonSerializer serializer)
    {
      throw new InvalidOperationException("_IEvidencePropertyConverter is only to be used for reading graphQL responses.");
    }
    
    public override _IEvidenceProperty ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, _IEvidenceProperty existingValue, bool hasExistingValue, Newtonsoft.Json.JsonSerializer serializer)
    {
      // Null tokens return null before any loading.
      if (reader.TokenType == Newtonsoft.Json.JsonToken.Null) return null;
      JObject __obj = JObject.Load(reader);

      // We now figure out what class the object really is
      // check for __typename
      _EvidenceProperty __value;
      // The local is typed _EvidenceProperty, so each case must create a subclass of it; the
      // return then relies on that value being usable as _IEvidenceProperty.
      string __typename = __obj["__typename"]?.Value<string>();
  
      // A non-null __typename must be one of the seven names below; any other value throws
      // ArgumentException.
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
          // This is the mapping without __typename: PICK_LIST gives _EvidencePropertyPickList, and
          // HTML_STATIC_DOC_SIGNATURE gives _EvidencePropertyHtmlStaticDocSignature. No value maps
          // to the base class, so an unknown or missing propertyType throws.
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
      
      // __obj.CreateReader is needed because JObject.Load already consumed the original reader;
      // Populate then fills the chosen instance.
      serializer.Populate(__obj.CreateReader(), __value);

      return __value;
    }
  }
}
