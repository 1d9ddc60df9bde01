/*
 * Doctor record read from JSON, with riziv number, names, address, phone, gsm and e-mail. It has
 * no base class, so unlike most types here it carries no inherited id.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class Dokter
{
    /// <summary>
    /// No attribute and no JsonIgnore, so it is written out as FullName; with both parts null it
    /// yields a single space.
    /// </summary>
    public string FullName => Voornaam + " " + Naam;

    [JsonPropertyName("rizivnummer")]
    public string Rizivnummer { get; set; }

    [JsonPropertyName("voornaam")]
    public string Voornaam { get; set; }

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

    [JsonPropertyName("telefoon")]
    public string Telefoon { get; set; }

    [JsonPropertyName("gsm")]
    public string Gsm { get; set; }

    [JsonPropertyName("email")]
    public string Email { get; set; }
}
