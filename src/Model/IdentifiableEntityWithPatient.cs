/*
 * Adds the PatientId link to the base identifiable entity for patient-bound records.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model
{
    public abstract class IdentifiableEntityWithPatient: IdentifiableEntity
    {
        [JsonPropertyName("patientId")]
        public PatientId PatientId { get; set; }
    }
}
