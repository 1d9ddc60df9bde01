/*
 * Maps contact strings (naam, telefoon, gsm, email) plus a TypeDienstverlening value and a nested
 * Dokter object; ExternalRescuersOrganisation holds lists of these.
 */
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullExterneHulpverlener
{
    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    [JsonPropertyName("telefoon")]
    public string Telefoon { get; set; }

    [JsonPropertyName("gsm")]
    public string Gsm { get; set; }

    [JsonPropertyName("email")]
    public string Email { get; set; }

    [JsonPropertyName("dienstverleningsType")]
    public TypeDienstverlening DienstverleningsType { get; set; }

    [JsonPropertyName("dokter")]
    public Dokter Dokter { get; set; }
}
