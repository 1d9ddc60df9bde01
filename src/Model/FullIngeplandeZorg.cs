/*
 * Maps a FullIngeplandeZorg entry: zorg, datum, start and end times, dagdeel, bezoekTekst, status
 * and two extra-info strings; Column derives a numeric index from Dagdeel.
 */
using TorlaVo.Model.Common;
using System;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullIngeplandeZorg : IdentifiableEntityWithPatient
{
    [JsonPropertyName("zorg")]
    public string Zorg { get; set; }

    /// <summary>
    /// Datum stays a raw string, while the two hours go through StringToDateTimeConverter.
    /// </summary>
    [JsonPropertyName("datum")]
    public string Datum { get; set; }

    [JsonPropertyName("startuur")]
    [JsonConverter(typeof(StringToDateTimeConverter))]
    public DateTime StartUur { get; set; }

    [JsonPropertyName("einduur")]
    [JsonConverter(typeof(StringToDateTimeConverter))]
    public DateTime EindUur { get; set; }

    [JsonPropertyName("dagdeel")]
    public string Dagdeel { get; set; }

    [JsonPropertyName("bezoekTekst")]
    public string BezoekTekst { get; set; }

    [JsonPropertyName("status")]
    public string Status { get; set; }

    [JsonPropertyName("extraInfoNietZorgverlener")]
    public string ExtraInfoNietZorgverlener { get; set; }

    [JsonPropertyName("extraInfoZorgverlener")]
    public string ExtraInfoZorgverlener { get; set; }

    [JsonIgnore]
    public int Column
    {
        get
        {
            // A null, empty or whitespace Dagdeel skips the switch and falls through to -1.
            if (!string.IsNullOrWhiteSpace(Dagdeel))
            {
                // Matches exact upper-case text: "OCHTEND" gives 1, "NAMIDDAG" 2, "AVOND" 3, while
                // "ochtend" or any other value falls through to -1.
                switch (Dagdeel)
                {
                    case "OCHTEND":
                    {
                        return 1;
                    }
                    case "NAMIDDAG":
                    {
                        return 2;
                    }
                    case "AVOND":
                    {
                        return 3;
                    }
                }
            }

            return -1;
        }
    }
}
