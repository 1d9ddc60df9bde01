/*
 * One parameter whitelist entry from JSON. It holds the type id, display name and unit, its
 * Kwalificator list and role names, with "@type" carrying the type tag.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class ParameterWhitelist
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("parametertypeId")]
    public string ParametertypeId { get; set; }

    [JsonPropertyName("parameterWeergave")]
    public string ParameterWeergave { get; set; }

    [JsonPropertyName("parameterEenheid")]
    public string ParameterEenheid { get; set; }

    [JsonPropertyName("kwalificators")]
    public Kwalificator[] Kwalificators { get; set; }

    [JsonPropertyName("rollen")]
    public string[] Rollen { get; set; }

}
