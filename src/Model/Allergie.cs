/*
 * Allergie record based on IdentifiableEntityWithPatient. It shares most fields with Aandoening:
 * type tag, title, info, source, status, dates and the two visibility arrays. It has no PatientId
 * property of its own.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class Allergie : IdentifiableEntityWithPatient
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }
        
    [JsonPropertyName("titel")]
    public string Titel { get; set; }

    [JsonPropertyName("info")]
    public string Info { get; set; }

    [JsonPropertyName("bron")]
    public string Bron { get; set; }

    /// <summary>
    /// Both dates pass through StringToDateStringConverter and stay strings in the model.
    /// </summary>
    [JsonPropertyName("datumDiagnose")]
    [JsonConverter(typeof (Common.StringToDateStringConverter))]
    public string DatumDiagnose { get; set; }

    [JsonPropertyName("datumEinde")]
    [JsonConverter(typeof (Common.StringToDateStringConverter))]
    public string DatumEinde { get; set; }

    [JsonPropertyName("status")]
    public string Status { get; set; }

    [JsonPropertyName("toegelatenRollen")]
    public string[] ToegelatenRollen { get; set; }

    [JsonPropertyName("dossieronderdelen")]
    public string[] DossierOnderdelen { get; set; }
}
