/*
 * One audit entry read from JSON. It holds break-the-glass fields (flag, reason, id), the channel
 * and emd, hospital id and name, a report id, and the gebruikers* fields with a quality id. It
 * also holds the patient insz and name, an int status, the tabblad and a time. Only the time needs
 * a converter; all other fields bind directly.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class AuditLog : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("breakTheGlass")]
    public bool BreakTheGlass { get; set; }

    [JsonPropertyName("breakTheGlassReason")]
    public string BreakTheGlassReason { get; set; }

    [JsonPropertyName("breakTheGlassId")]
    public string BreakTheGlassId { get; set; }

    [JsonPropertyName("channel")]
    public string Channel { get; set; }

    [JsonPropertyName("emd")]
    public string Emd { get; set; }

    [JsonPropertyName("hospitalId")]
    public string HospitalId { get; set; }

    [JsonPropertyName("reportId")]
    public string ReportId { get; set; }

    [JsonPropertyName("hospitalName")]
    public string HospitalName { get; set; }

    [JsonPropertyName("gebruikersInsz")]
    public string GebruikersInsz { get; set; }

    [JsonPropertyName("gebruikersNaam")]
    public string GebruikersNaam { get; set; }

    [JsonPropertyName("gebruikersRiziv")]
    public string GebruikersRiziv { get; set; }

    [JsonPropertyName("gebruikersrolID")]
    public string GebruikersrolID { get; set; }

    [JsonPropertyName("qualityID")]
    public string QualityID { get; set; }

    [JsonPropertyName("patientInsz")]
    public string PatientInsz { get; set; }

    [JsonPropertyName("patientNaam")]
    public string PatientNaam { get; set; }

    [JsonPropertyName("status")]
    public int Status { get; set; }

    [JsonPropertyName("tabblad")]
    public string Tabblad { get; set; }

    /// <summary>
    /// tijdstip arrives as a number; LongToDateTimeConverter turns that long into a DateTime, and
    /// the epoch and unit it assumes are set inside that converter.
    /// </summary>
    [JsonConverter(typeof(LongToDateTimeConverter))]
    [JsonPropertyName("tijdstip")]
    public DateTime Tijdstip { get; set; }
}
