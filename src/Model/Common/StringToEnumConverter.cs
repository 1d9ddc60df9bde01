/*
 * Maps the values of any enum type T to and from their names as JSON strings.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorlaVo.Model.Common;

public sealed class StringToEnumConverter<T> : JsonConverter<T>
    where T : struct, Enum
{
    public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // Numbers and nulls are rejected, so integer-encoded enum values cannot be read.
        if (reader.TokenType != JsonTokenType.String)
        {
            throw new JsonException();
        }

        // The match is case-sensitive and unknown names throw. Numeric strings such as "1" are
        // still accepted.
        return Enum.Parse<T>(reader.GetString());
    }

    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToString());
    }
}
