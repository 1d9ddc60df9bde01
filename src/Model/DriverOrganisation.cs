/*
 * Maps a JSON object holding a "@type" tag and a naam string onto IdentifiableEntity.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class DriverOrganisation : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set; }
}
