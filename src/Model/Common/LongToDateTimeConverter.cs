using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorlaVo.Model.Common;

/// <summary>
///     Milliseconds since 1970-01-01 UTC, as the backend sends dates, to local time and back.
/// </summary>
public sealed class LongToDateTimeConverter : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Null)
        {
            return default;
        }

        return DateTimeOffset.FromUnixTimeMilliseconds(reader.GetInt64()).LocalDateTime;
    }

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
    {
        // ToUniversalTime clamps at DateTime.MinValue, so default dates post in any time zone.
        writer.WriteNumberValue((long)(value.ToUniversalTime() - DateTime.UnixEpoch).TotalMilliseconds);
    }
}
