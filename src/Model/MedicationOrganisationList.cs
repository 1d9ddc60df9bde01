/*
 * Holds one organisation's medication, split into managed medication grouped per group and
 * unmanaged medication as a flat list.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class MedicationOrganisationList
    {
        [JsonPropertyName("driverOrganisation")]
        public string DriverOrganisation { get; set; }

        /// <summary>
        /// Each GroepMedicatie pairs a group name with its medication list.
        /// </summary>
        [JsonPropertyName("inBeheerMedicatiePerGroep")]
        public List<GroepMedicatie> InBeheerMedicatiePerGroep { get; set; }

        /// <summary>
        /// This list is flat, with no grouping.
        /// </summary>
        [JsonPropertyName("nietInBeheerMedicatie")]
        public List<FullMedicatie> NietInBeheerMedicatie { get; set; }
    }
}
