/*
 * Reads a JSON number of Unix milliseconds as a "dd/MM/yyyy" string in the machine's local time
 * zone. Writing always throws. The invariant culture keeps the slash separators fixed.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorlaVo.Model.Common;

/// <summary>
///     Milliseconds since 1970-01-01 UTC to the local date as "dd/MM/yyyy".
/// </summary>
public sealed class Int64ToShortDateStringConverter : JsonConverter<string>
{
    public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A null or non-numeric token makes GetInt64 throw. The input 0 gives "01/01/1970" at UTC
        // or east of it, but "31/12/1969" west of UTC.
        return DateTimeOffset.FromUnixTimeMilliseconds(reader.GetInt64()).LocalDateTime
            .ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
    }

    public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
    {
        throw new NotSupportedException();
    }
}
