/*
 * Maps one detail line of an observation: its type tag, parent observation id, date, status and
 * info, together with the roles allowed to see that info.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model
{
    public class Observatiedetail : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        [JsonPropertyName("observatieId")]
        public string ObservatieId { get; set; }

        /// <summary>
        /// The date stays a string in this model and is produced by
        /// Int64ToShortDateStringConverter.
        /// </summary>
        [JsonPropertyName("datum")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string Datum { get; set; }

        [JsonPropertyName("status")]
        public string Status { get; set; }

        /// <summary>
        /// These roles cover the Info field.
        /// </summary>
        [JsonPropertyName("infoToegelatenRollen")]
        public string[] InfoToegelatenRollen { get; set; }

        [JsonPropertyName("info")]
        public string Info { get; set; }
    }
}
