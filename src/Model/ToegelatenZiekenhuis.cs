/*
 * Describes an entry read from JSON with a type tag, name, rizivNummer, and start and end dates.
 */
using System;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class ToegelatenZiekenhuis : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set;}

    [JsonPropertyName("rizivNummer")]
    public string RizivNummer { get; set;}

    [JsonPropertyName("startDatum")]
    [JsonConverter(typeof(StringToDateTimeConverter))]
    public DateTime StartDatum { get; set;}

    /// <summary>
    /// The JSON field eindDatum maps to DatumEinde. An absent date leaves default(DateTime).
    /// </summary>
    [JsonPropertyName("eindDatum")]
    [JsonConverter(typeof(StringToDateTimeConverter))]
    public DateTime DatumEinde { get; set;}
}
