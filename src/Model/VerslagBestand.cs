/*
 * Holds a file's contents as a base64 string in the JSON field bestand.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class VerslagBestand
{
    [JsonPropertyName("bestand")]
    public string Base64Bestand { get; set; }
}
