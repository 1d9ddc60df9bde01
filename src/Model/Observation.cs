/*
 * Maps an observation with its type tag, patient, date, description, patient visibility, detail
 * lines, dossier parts and feedback flag.
 */
using System;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model
{
    public class Observation : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        /// <summary>
        /// PatientId is declared here directly because this class derives from IdentifiableEntity,
        /// not from IdentifiableEntityWithPatient.
        /// </summary>
        [JsonPropertyName("patientId")]
        public PatientId PatientId { get; set; }

        /// <summary>
        /// The date is read through IntToStringToDateConverter into a DateTime. The detail lines,
        /// by contrast, keep their date as a string.
        /// </summary>
        [JsonPropertyName("datum")]
        [JsonConverter(typeof(IntToStringToDateConverter))]
        public DateTime Datum { get; set; }

        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }

        [JsonPropertyName("visibleForPatient")]
        public bool VisibleForPatient { get; set; }

        /// <summary>
        /// Each Observatiedetail points back through its ObservatieId.
        /// </summary>
        [JsonPropertyName("observatieDetails")]
        public Observatiedetail[] ObservatieDetails { get; set; }

        [JsonPropertyName("dossieronderdelen")]
        public string[] DossierOnderdelen { get; set; }

        [JsonPropertyName("feedbackEnabled")]
        public bool FeedbackEnabled { get; set; }
    }
}
