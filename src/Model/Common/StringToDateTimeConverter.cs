/*
 * Converts a DateTime to and from a JSON string. On read, null or empty gives default and any
 * other string is parsed with the invariant culture; writes use a fixed format.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorlaVo.Model.Common;

public sealed class StringToDateTimeConverter : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        string stringValue = reader.TokenType == JsonTokenType.Null ? null : reader.GetString();

        return string.IsNullOrEmpty(stringValue)
            ? default
            : DateTime.Parse(stringValue, CultureInfo.InvariantCulture);
    }

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
    {
        // No offset or kind is written: 1 May 2023 at 14:05 becomes "2023-05-01T14:05:00".
        writer.WriteStringValue(value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
    }
}
