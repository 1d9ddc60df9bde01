/*
 * Splits the JSON into one ExternalRescuersOrganisation for the main organisation and a list of
 * them for other organisations; both stay null when their keys are absent.
 */
using System.Collections.Generic;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class ExterneHulpverlener
{
    [JsonPropertyName("externalRescuersForMainOrganisation")]
    public ExternalRescuersOrganisation ExternalRescuersForMainOrganisation { get; set; }

    [JsonPropertyName("externalRescuersForOtherOrganisations")]
    public List<ExternalRescuersOrganisation> ExternalRescuersForOtherOrganisations { get; set; }
}
