/*
 * Parameter message that, unlike ExterneParameter, carries the whole ParameterType object under
 * "parameterType" instead of a separate id string, with "@type" preset by the constructor.
 */
using System;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class FullExterneParameter
{
    public FullExterneParameter()
    {
        // Overwritten during deserialization whenever the JSON holds "@type".
        Type = "FullExterneParameterMessageDTO";
    }

    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("waarde")]
    public string Waarde { get; set; }

    [JsonPropertyName("kwalificatortypeId")]
    public string KwalificatorTypeId { get; set; }

    [JsonPropertyName("gebruikersEmail")]
    public string GebruikersEmail { get; set; }

    [JsonPropertyName("opmerking")]
    public string Opmerking { get; set; }

    [JsonPropertyName("tijdstip")]
    public string Tijdstip { get; set; }

    [JsonPropertyName("parameterType")]
    public ParameterType SelectedParameterType { get; set; }
}
