/*
 * Access-rights record from JSON that links an insz, a PatientId and a role id, plus the channel
 * it came through.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class ToegangsRechten : IdentifiableEntity
{
    [JsonPropertyName("insz")]
    public string Insz { get; set;}

    [JsonPropertyName("patientId")]
    public PatientId PatientId { get; set;}

    [JsonPropertyName("rolId")]
    public string RolId { get; set;}

    /// <summary>
    /// Source is read from a JSON string into the AccessChannel enum.
    /// </summary>
    [JsonPropertyName("source")]
    [JsonConverter(typeof(StringToEnumConverter<AccessChannel>))]
    public AccessChannel Source { get; set;}

    /// <summary>
    /// This default means new instances serialize the tag "ToegangsrechtenDTO" unless it is
    /// overwritten.
    /// </summary>
    [JsonPropertyName("@type")]
    public string Type { get; set; } = "ToegangsrechtenDTO";
}
