/*
 * Groups medication per organisation: one list for the main organisation and a list of lists for
 * the others.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class MedicatieOverview
    {
        [JsonPropertyName("medicationForMainOrganisation")]
        public MedicationOrganisationList MedicationForMainOrganisation { get; set; }

        [JsonPropertyName("medicationForOtherOrganisations")]
        public List<MedicationOrganisationList> MedicationForOtherOrganisations { get; set; }
    }
}
