/*
 * Pairs one organisation, given here only as a string, with a list of FullExterneHulpverlener
 * entries; ExterneHulpverlener uses it for both the main and the other organisations.
 */
using System.Collections.Generic;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class ExternalRescuersOrganisation
{
    [JsonPropertyName("driverOrganisation")]
    public string DriverOrganisation { get; set; }

    [JsonPropertyName("externalRescuers")]
    public List<FullExterneHulpverlener> ExternalRescuers { get; set; }
}
