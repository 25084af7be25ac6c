// Stand-in for the HSMiniJSON plugin (HSMiniJSON.Json): real JSON both ways, objects as Dictionary<string, object>, arrays as List<object>, numbers as long or double.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace HSMiniJSON
{
    public static class Json
    {
        /// <summary>Parses JSON text; null for null or malformed text.</summary>
        public static object Deserialize(string json)
        {
            if (json == null)
            {
                return null;
            }
            try
            {
                using (JsonDocument document = JsonDocument.Parse(json))
                {
                    return Convert(document.RootElement);
                }
            }
            catch (JsonException)
            {
                return null;
            }
        }

        static object Convert(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    foreach (JsonProperty property in element.EnumerateObject())
                    {
                        dict[property.Name] = Convert(property.Value);
                    }
                    return dict;
                case JsonValueKind.Array:
                    List<object> list = new List<object>();
                    foreach (JsonElement item in element.EnumerateArray())
                    {
                        list.Add(Convert(item));
                    }
                    return list;
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.Number:
                    string raw = element.GetRawText();
                    long integer;
                    if (raw.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && element.TryGetInt64(out integer))
                    {
                        return integer;
                    }
                    return element.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }

        /// <summary>Writes dictionaries as objects, other enumerables as arrays, numbers, bools, strings and null; any other value as its string.</summary>
        public static string Serialize(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                JsonWriterOptions options = new JsonWriterOptions();
                options.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
                options.SkipValidation = true;
                using (Utf8JsonWriter writer = new Utf8JsonWriter(stream, options))
                {
                    Write(writer, obj);
                }
                return System.Text.Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        static void Write(Utf8JsonWriter writer, object value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            switch (value)
            {
                case string s:
                    writer.WriteStringValue(s);
                    return;
                case bool b:
                    writer.WriteBooleanValue(b);
                    return;
                case char c:
                    writer.WriteStringValue(c.ToString());
                    return;
                case float f:
                    // A NaN or infinite float or double becomes null in this stub. The plugin
                    // writes the number's own text, such as NaN, which is not valid JSON.
                    if (float.IsNaN(f) || float.IsInfinity(f))
                    {
                        writer.WriteNullValue();
                    }
                    else
                    {
                        writer.WriteNumberValue(f);
                    }
                    return;
                case double d:
                    WriteDouble(writer, d);
                    return;
                case decimal m:
                    writer.WriteNumberValue(m);
                    return;
                // An enum comes out as its number in this stub. The plugin differs: a boxed enum
                // matches none of its integer checks, so its fallback writes the enum's name as a
                // string.
                case Enum e:
                    writer.WriteNumberValue(System.Convert.ToInt64(e, CultureInfo.InvariantCulture));
                    return;
                case IDictionary dict:
                    writer.WriteStartObject();
                    foreach (DictionaryEntry entry in dict)
                    {
                        writer.WritePropertyName(System.Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
                        Write(writer, entry.Value);
                    }
                    writer.WriteEndObject();
                    return;
                // Any other enumerable, such as a HashSet, becomes an array here. The plugin
                // builds arrays only from an IList and writes other enumerables as the string from
                // ToString.
                case IEnumerable items:
                    writer.WriteStartArray();
                    foreach (object item in items)
                    {
                        Write(writer, item);
                    }
                    writer.WriteEndArray();
                    return;
            }
            if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is long)
            {
                writer.WriteNumberValue(System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            else if (value is uint || value is ulong)
            {
                writer.WriteNumberValue(System.Convert.ToUInt64(value, CultureInfo.InvariantCulture));
            }
            else
            {
                writer.WriteStringValue(System.Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        static void WriteDouble(Utf8JsonWriter writer, double d)
        {
            if (double.IsNaN(d) || double.IsInfinity(d))
            {
                writer.WriteNullValue();
            }
            else
            {
                writer.WriteNumberValue(d);
            }
        }
    }
}
