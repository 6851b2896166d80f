using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CALDATO.Core.Standard;

/// <summary>
/// Writes a list of name/value items as one JSON object {name: value, ...}. Reads that object, or
/// an array of the items themselves, back into the list type of the property it sits on. The
/// constructor takes the names of the items' name and value properties.
/// </summary>
public class JsonListOfNameValueAsDictionaryConverter<T> : JsonConverter
{
    private readonly string _nameProperty;
    private readonly string _valueProperty;

    public JsonListOfNameValueAsDictionaryConverter(string nameProperty, string valueProperty)
    {
        _nameProperty = nameProperty;
        _valueProperty = valueProperty;
    }

    public override bool CanConvert(Type objectType) => typeof(IList).IsAssignableFrom(objectType);

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        writer.WriteStartObject();
        foreach (var item in (IEnumerable)value)
        {
            var itemType = item.GetType();
            writer.WritePropertyName((string)itemType.GetProperty(_nameProperty).GetValue(item));
            serializer.Serialize(writer, itemType.GetProperty(_valueProperty).GetValue(item));
        }
        writer.WriteEndObject();
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        var token = JToken.Load(reader);
        if (token.Type != JTokenType.Object)
            return token.ToObject(objectType, serializer);

        var itemType = objectType.IsGenericType ? objectType.GetGenericArguments()[0] : typeof(T);
        var nameProperty = itemType.GetProperty(_nameProperty);
        var valueProperty = itemType.GetProperty(_valueProperty);
        var list = (IList)Activator.CreateInstance(objectType);
        foreach (var property in ((JObject)token).Properties())
        {
            var item = Activator.CreateInstance(itemType);
            nameProperty.SetValue(item, property.Name);
            valueProperty.SetValue(item, property.Value.ToObject(valueProperty.PropertyType, serializer));
            list.Add(item);
        }
        return list;
    }
}
