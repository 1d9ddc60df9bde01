/*
 * Bundles the parameters, sources and whitelist entries of one JSON response as arrays. Any absent
 * field stays null.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class ParametersResult
{
    [JsonPropertyName("parameters")]
    public Parameter[] Parameters { get; set; }

    [JsonPropertyName("bronnen")]
    public Bron[] Bronnen { get; set; }

    [JsonPropertyName("parameterWhitelists")]
    public ParameterWhitelist[] ParameterWhitelist { get; set; }

}
