/*
 * Holds a patient identifier, bound to the JSON property "id".
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class PatientId
{
    [JsonPropertyName("id")]
    public string Id { get; set; }
}
