/*
 * Reads a JSON array of strings into a List<T>, turning each string into an enum value of T. Only
 * reading is supported, and writing throws.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorlaVo.Model.Common;

public sealed class ListOfStringToListOfEnumConverter<T> : JsonConverter<List<T>>
    where T : struct, IConvertible
{
    public override List<T> Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options)
    {
        // The reader must sit on the opening bracket, so a JSON null or any other token fails at
        // once.
        if (reader.TokenType != JsonTokenType.StartArray)
        {
            throw new JsonException();
        }

        var result = new List<T>();

        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndArray)
            {
                break;
            }

            if (reader.TokenType != JsonTokenType.String)
            {
                throw new JsonException();
            }

            string stringValue = reader.GetString();
            // Enum.Parse is case-sensitive and throws on an unknown name or a null string, so one
            // bad element fails the whole array.
            result.Add((T)Enum.Parse(typeof(T), stringValue));
        }

        return result;
    }
    public override void Write(Utf8JsonWriter writer, List<T> value, JsonSerializerOptions options)
    {
        throw new NotSupportedException();
    }
}
