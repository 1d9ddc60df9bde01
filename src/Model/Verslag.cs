/*
 * A report record read from JSON: type tag, date, field and field category, subject, file name,
 * text and a generated flag.
 */
using TorlaVo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class Verslag : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set;}

    /// <summary>
    /// Datum is kept as a string that Int64ToShortDateStringConverter fills, so no DateTime value
    /// is stored.
    /// </summary>
    [JsonPropertyName("datum")]
    [JsonConverter(typeof(Int64ToShortDateStringConverter))]
    public string Datum { get; set; }

    [JsonPropertyName("vakgebiedType")]
    public string VakgebiedType { get; set; }

    [JsonPropertyName("vakgebiedTypeCategorie")]
    public string VakgebiedTypeCategorie { get; set; }

    [JsonPropertyName("generated")]
    public bool IsGenerated { get; set; }

    [JsonPropertyName("bestandsnaam")]
    public string Bestandsnaam { get; set; }

    [JsonPropertyName("onderwerp")]
    public string Onderwerp { get; set; }

    /// <summary>
    /// Named VerslagText because C# forbids a member with the same name as its class, Verslag.
    /// </summary>
    [JsonPropertyName("verslag")]
    public string VerslagText { get; set; }

}
