/*
 * Reads a yyyyMMdd number as a DateTime at midnight. Writing always throws.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorlaVo.Model.Common;

/// <summary>
///     A date sent as a number in the form yyyyMMdd, such as 19750321.
/// </summary>
public sealed class IntToStringToDateConverter : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A JSON null reads as 0. Any other non-number token makes GetInt32 throw.
        int intValue = reader.TokenType == JsonTokenType.Null ? 0 : reader.GetInt32();

        // A value of 0 gives default, 01/01/0001. 19750321 gives 21 March 1975. An impossible date
        // such as 19751340 makes ParseExact throw FormatException.
        return intValue == 0
            ? default
            : DateTime.ParseExact(intValue.ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture);
    }

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
    {
        throw new NotSupportedException();
    }
}
