/*
 * Adds one beschrijving text to the patient-and-access-rights entity base.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class VoedingsInfo : IdentifiableEntityWithPatienAndAccessRights
{
    [JsonPropertyName("beschrijving")]
    public string Beschrijving { get; set; }
}
