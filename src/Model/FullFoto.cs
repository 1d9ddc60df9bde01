/*
 * Maps a FullFoto record on IdentifiableEntityWithPatient with data, thumbnail, bestandsnaam and
 * beschrijving strings and a datum.
 */
using TorlaVo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace TorlaVo.Model;
public class FullFoto : IdentifiableEntityWithPatient
{
    [JsonPropertyName("data")]
    public string Data { get; set; }

    [JsonPropertyName("thumbnail")]
    public string Thumbnail { get; set; }

    [JsonPropertyName("bestandsnaam")]
    public string Bestandsnaam { get; set; }

    /// <summary>
    /// Handled by LongToDateTimeConverter instead of the default ISO date parsing of
    /// System.Text.Json.
    /// </summary>
    [JsonPropertyName("datum")]
    [JsonConverter(typeof(LongToDateTimeConverter))]
    public DateTime Datum { get; set; }

    [JsonPropertyName("beschrijving")]
    public string Beschrijving { get; set; }
}
