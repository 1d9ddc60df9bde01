using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class Patient
{
    [JsonPropertyName(TorlaVo.Model.UserRole.CareTeam)]
    public CareTeam[] CareTeam { get; set; }

    [JsonPropertyName("TRUSTEDPERSON")]
    public Trustedperson[] TrustedPerson { get; set; }
}
