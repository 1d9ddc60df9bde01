/*
 * Flat address shape for a patient, based on IdentifiableEntity rather than the patient-linked
 * base, that adds a phone number and a remark to the street fields.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class AdresPatient : IdentifiableEntity
{
    [JsonPropertyName("domicilieadres")]
    public bool Domicilieadres { get; set; }

    [JsonPropertyName("verzorgingsadres")]
    public bool Verzorgingsadres { get; set; }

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
    /// The JSON key telefoon is stored in VasteLijn, so there is no Telefoon property on this type.
    /// </summary>
    [JsonPropertyName("telefoon")]
    public string VasteLijn { get; set; }

    [JsonPropertyName("opmerking")]
    public string Opmerking { get; set; }
}
