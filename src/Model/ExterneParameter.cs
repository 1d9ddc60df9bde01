/*
 * Builds a parameter message for JSON; the constructor presets "@type", and choosing a
 * ParameterType copies its Id into ParameterTypeId, so only the id is sent.
 */
using System;
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class ExterneParameter
{
    public ExterneParameter()
    {
        // Deserialization runs this first, so the default stays only when the JSON lacks "@type".
        Type = "ExterneParameterMessageDTO";
    }

    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("waarde")]
    public string Waarde { get; set; }

    [JsonPropertyName("parametertypeId")]
    public string ParameterTypeId { get; set; }

    [JsonPropertyName("kwalificatortypeId")]
    public string KwalificatorTypeId { get; set; }

    [JsonPropertyName("gebruikersEmail")]
    public string GebruikersEmail { get; set; }

    [JsonPropertyName("opmerking")]
    public string Opmerking { get; set; }

    [JsonPropertyName("tijdstip")]
    public string Tijdstip { get; set; }

    private ParameterType _selectedParameterType;

    [JsonIgnore]
    public ParameterType SelectedParameterType
    {
        get => _selectedParameterType;
        set
        {
            _selectedParameterType = value;
            // Assigning null stores it in the field, then throws NullReferenceException here.
            ParameterTypeId = _selectedParameterType.Id;
        }
    }
}
