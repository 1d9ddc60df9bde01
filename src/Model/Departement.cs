/*
 * Department record read from JSON, with a @type tag, name, address fields and opening hours.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class Departement : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    [JsonPropertyName("straat")]
    public string Straat { get; set; }

    [JsonPropertyName("huisnummer")]
    public string Huisnummer { get; set; }

    [JsonPropertyName("busnummer")]
    public string Busnummer { get; set; }

    [JsonPropertyName("postcode")]
    public string Postcode { get; set; }

    [JsonPropertyName("gemeente")]
    public string Gemeente { get; set; }

    /// <summary>
    /// Not parsed here; the opening hours pass through as whatever single string the JSON holds.
    /// </summary>
    [JsonPropertyName("openingsuren")]
    public string Openingsuren { get; set; }
}
