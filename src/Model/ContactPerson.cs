/*
 * One contact person as exchanged in JSON: a TypeRelatie relation and a primary flag, names,
 * phone, gsm, e-mail and remark. It also holds insz, a street address with a Country object, and
 * access-right data as a Toegangsrecht object beside a manageAccessRights flag.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class ContactPerson : IdentifiableEntity
{
    [JsonPropertyName("relatieType")]
    public TypeRelatie RelatieType { get; set; }

    [JsonPropertyName("primairContact")]
    public bool IsPrimairContact { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    [JsonPropertyName("voornaam")]
    public string Voornaam { get; set; }

    /// <summary>
    /// Not JsonIgnore'd, so System.Text.Json writes it out as FullName and skips it on read since
    /// it has no setter; e.g. Voornaam "An", Naam "X" gives "An X".
    /// </summary>
    public string FullName => Voornaam + " " + Naam;

    [JsonPropertyName("telefoon")]
    public string Telefoon { get; set; }

    [JsonPropertyName("gsm")]
    public string Gsm { get; set; }

    [JsonPropertyName("email")]
    public string Email { get; set; }

    [JsonPropertyName("opmerking")]
    public string Opmerking { get; set; }

    [JsonPropertyName("insz")]
    public string Insz { get; set; }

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
    /// Unlike Adres, Land here is a Country object holding a beschrijving.
    /// </summary>
    [JsonPropertyName("land")]
    public Country Land { get; set; }

    [JsonPropertyName("manageAccessRights")]
    public bool ManageAccessRights { get; set; }

    [JsonPropertyName("toegangsrecht")]
    public Toegangsrecht Toegangsrecht { get; set; }
}
