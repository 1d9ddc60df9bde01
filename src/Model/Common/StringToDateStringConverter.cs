/*
 * Reads a JSON date string and turns it into "dd/MM/yyyy": "2023-05-01" becomes "01/05/2023".
 * Writing always throws.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorlaVo.Model.Common;

/// <summary>
///     An ISO date string, such as "2023-05-01", to "dd/MM/yyyy".
/// </summary>
public sealed class StringToDateStringConverter : JsonConverter<string>
{
    public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A JSON null gives a null string, which makes Parse throw. Any time part of the input is
        // dropped from the result.
        return DateTime.Parse(reader.GetString(), CultureInfo.InvariantCulture)
            .ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
    }

    public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
    {
        throw new NotSupportedException();
    }
}
