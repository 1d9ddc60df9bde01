/*
 * Wraps a single ssin string as the JSON field "ssin".
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class PatientSsin
{
    [JsonPropertyName("ssin")]
    public string Ssin { get; set; }

}
