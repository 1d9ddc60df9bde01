/*
 * Maps one care instruction for a patient. It holds its validity dates, title, description and
 * observations, and whether feedback is allowed.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class FullZorgInstructie : IdentifiableEntityWithPatient
    {
        [JsonPropertyName("datumBegin")]
        public DateTime DatumBegin { get; set; }

        [JsonPropertyName("datumEinde")]
        public DateTime DatumEinde { get; set; }

        [JsonPropertyName("titel")]
        public string Titel { get; set; }

        [JsonPropertyName("beschrijving")]
        public string Beschrijving { get; set; }

        [JsonPropertyName("observaties")]
        public List<FullObservatie> Observaties { get; set; }

        [JsonPropertyName("feedbackEnabled")]
        public bool IsFeedbackEnabled { get; set; }

        /// <summary>
        /// This flag is client-side only. It is excluded from JSON and never set within this class.
        /// </summary>
        [JsonIgnore]
        public bool IsLast { get; set; }
    }
}
