/*
 * Dossier response split into the main organisation's DossierForOrganisation and an array of them
 * for the other organisations.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class Dossier
{
    [JsonPropertyName("dossierForMainOrganisation")]
    public DossierForOrganisation DossierForMainOrganisation { get; set; }

    [JsonPropertyName("dossiersForOtherOrganisations")]
    public DossierForOrganisation[] DossiersForOtherOrganisations { get; set; }
}
