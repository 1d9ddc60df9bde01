/*
 * One recorded value of a ParameterType from JSON, with its time, remark, dossier parts, user role
 * and source.
 */
using System;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class ParameterValue : IdentifiableEntity
{
    private string _waarde;

    [JsonPropertyName("parameterType")]
    public ParameterType ParameterType { get; set; }

    [JsonPropertyName("waarde")]
    public string Waarde
    {
        get
        {
            return _waarde;
        }
        set
        {
            // Every period becomes a comma, so "37.5" is stored as "37,5". A null value stays
            // null.
            _waarde = value?.Replace(".", ",");
        }
    }

    [JsonPropertyName("tijdstip")]
    [JsonConverter(typeof(LongToDateTimeConverter))]
    public DateTime Tijdstip { get; set; }

    [JsonPropertyName("opmerking")]
    public string Opmerking { get; set;}

    [JsonPropertyName("dossieronderdelen")]
    public string[] Dossieronderdelen { get; set;}

    [JsonPropertyName("feedbackEnabled")]
    public bool IsFeedbackEnabled { get; set; }

    [JsonPropertyName("gebruikersrol")]
    public string Gebruikersrol { get; set; }

    [JsonPropertyName("typeBron")]
    public Bron TypeBron { get; set; }

}
