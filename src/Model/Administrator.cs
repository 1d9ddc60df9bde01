/*
 * Two JSON shapes for administrators. Administrator is read with its roles converted to AdminRoles
 * and a display name built locally. AddAdministratorModel carries roles as plain strings, along
 * with id, @type, insz and driverOrganisation keys.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class Administrator : IdentifiableEntity
{
    [JsonPropertyName("voornaam")]
    public string Voornaam { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    /// <summary>
    /// Computed only, so JsonIgnore keeps it out of the payload; a null part becomes empty, e.g.
    /// Voornaam "An" with Naam null gives "An ".
    /// </summary>
    [JsonIgnore]
    public string FullName => Voornaam + " " + Naam;

    [JsonPropertyName("rollen")]
    [JsonConverter(typeof(ListOfStringToListOfEnumConverter<AdminRoles>))]
    public List<AdminRoles> Roles { get; set; }
}

public class AddAdministratorModel
{
    [JsonPropertyName("id")]
    public string Id { get; set; }

    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("insz")]
    public string Insz { get; set; }

    [JsonPropertyName("voornaam")]
    public string Voornaam { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    [JsonPropertyName("rollen")]
    public List<string> Roles { get; set; }

    /// <summary>
    /// The property is named Organisation but is written under the driverOrganisation key.
    /// </summary>
    [JsonPropertyName("driverOrganisation")]
    public string Organisation { get; set; }
}
