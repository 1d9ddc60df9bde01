/*
 * Maps a FullObservatie with patient id, Datum string, two description parts, type, flags, details
 * and dossieronderdelen; ParsedDate turns Datum back into a DateTime.
 */
using System;
using System.Globalization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullObservatie : IdentifiableEntity
{
    [JsonPropertyName("patientId")]
    public PatientId PatientId { get; set; }

    [JsonPropertyName("datum")]
    [JsonConverter(typeof(Int64ToShortDateStringConverter))]
    public string Datum { get; set; }

    [JsonPropertyName("omschrijving")]
    public string Omschrijving { get; set; }

    [JsonIgnore]
    public string FullOmschrijving => Omschrijving + " " + Omschrijving2;

    [JsonPropertyName("omschrijving2")]
    public string Omschrijving2 { get; set; }

    [JsonPropertyName("observatieType")]
    public string ObservatieType { get; set; }

    [JsonPropertyName("visibleForPatient")]
    public bool VisibleForPatient { get; set; }

    [JsonPropertyName("observatieDetails")]
    public Observatiedetail[] ObservatieDetails { get; set; }

    [JsonPropertyName("dossieronderdelen")]
    public string[] Dossieronderdelen { get; set; }

    [JsonPropertyName("feedbackEnabled")]
    public bool FeedbackEnabled { get; set; }

    private readonly CultureInfo _cultureInfo = new("nl-BE");

    /// <summary>
    /// Lacking JsonIgnore, it is also read during serialization.
    /// </summary>
    public DateTime ParsedDate
    {
        get
        {
            // Any "-" selects dd-MM-yyyy, otherwise dd/MM/yyyy; a value matching neither throws
            // FormatException, and a null Datum throws NullReferenceException.
            return !Datum.Contains("-") ? DateTime.ParseExact(Datum, "dd/MM/yyyy", _cultureInfo) : DateTime.ParseExact(Datum, "dd-MM-yyyy", _cultureInfo);
        }
    }
}
