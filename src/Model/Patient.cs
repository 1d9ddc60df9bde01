/*
 * Carries the care team and trusted persons, serialized under JSON names taken from UserRole
 * constants.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class Patient
{
    [JsonPropertyName(UserRole.CareTeam)]
    public CareTeam[] CareTeam { get; set; }

    [JsonPropertyName(UserRole.TrustedPerson)]
    public Trustedperson[] TrustedPerson { get; set; }
}
