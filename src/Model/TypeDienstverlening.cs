/*
 * Describes a service type read from JSON: its text, organisation and action, with creation and
 * last-change dates.
 */
using TorlaVo.Model.Common;
using System.Text.Json.Serialization;
using System;

namespace TorlaVo.Model;

public class TypeDienstverlening
{
    [JsonPropertyName("omschrijving")]
    public string Omschrijving { get; set; }

    /// <summary>
    /// Both dates are read through LongToDateTimeConverter instead of the default DateTime
    /// handling.
    /// </summary>
    [JsonPropertyName("creatieDatum")]
    [JsonConverter(typeof(LongToDateTimeConverter))]
    public DateTime CreatieDatum { get; set; }

    [JsonPropertyName("laatsteWijzigingsDatum")]
    [JsonConverter(typeof(LongToDateTimeConverter))]
    public DateTime LaatsteWijzigingsDatum { get; set; }

    [JsonPropertyName("organisation")]
    public string Organisation { get; set; }

    [JsonPropertyName("actie")]
    public string Actie { get; set; }

}
