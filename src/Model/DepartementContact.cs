/*
 * A contact within a department. It embeds the full Departement object, plus name, phone,
 * function, e-mail and an int volgorde.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class DepartementContact : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("departement")]
    public Departement Departement { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    [JsonPropertyName("voornaam")]
    public string Voornaam { get; set; }

    [JsonPropertyName("telefoon")]
    public string Telefoon { get; set; }

    [JsonPropertyName("functie")]
    public string Functie { get; set; }

    /// <summary>
    /// Kept only as the number from JSON; nothing in this model sorts contacts by it.
    /// </summary>
    [JsonPropertyName("volgorde")]
    public int Volgorde { get; set; }

    [JsonPropertyName("email")]
    public string Email { get; set; }
}
