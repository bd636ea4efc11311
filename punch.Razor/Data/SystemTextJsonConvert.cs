/*
 * Supplies System.Text.Json converters that write DateTime and nullable DateTime as "yyyy-MM-dd
 * HH:mm:ss" text and read them back with DateTime.Parse.
 */
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace punch.Data
{
    public class SystemTextJsonConvert
    {
        public class DateTimeConverter : JsonConverter<DateTime>
        {
            public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                // The token must be a string; parsing uses the current culture and throws
                // FormatException on unparsable text.
                return DateTime.Parse(reader.GetString());
            }
            public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
            {
                // Fractional seconds and time-zone information are dropped, so a read after a
                // write loses them.
                writer.WriteStringValue(value.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }
        public class DateTimeNullableConverter : JsonConverter<DateTime?>
        {
            public override DateTime? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                // An empty string reads as null instead of reaching DateTime.Parse.
                if (!string.IsNullOrEmpty(reader.GetString()))
                    return DateTime.Parse(reader.GetString());
                return null;
            }
            public override void Write(Utf8JsonWriter writer, DateTime? value, JsonSerializerOptions options)
            {
                // A null value writes a JSON null literal.
                writer.WriteStringValue(value?.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }
    }
}
