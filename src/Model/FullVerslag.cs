/*
 * Maps one report from JSON: subject, text, specialty type, optional attached file with its name,
 * the organisation and head nurse, and a date. System.Text.Json carries Bestand as a base64
 * string.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model
{
    public class FullVerslag
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("onderwerp")]
        public string Onderwerp { get; set; }

        [JsonPropertyName("verslag")]
        public string Verslag { get; set; }

        [JsonPropertyName("vakgebiedType")]
        public string VakgebiedType { get; set; }

        [JsonPropertyName("bestand")]
        public byte[] Bestand { get; set; }

        [JsonPropertyName("bestandsnaam")]
        public string Bestandsnaam { get; set; }

        [JsonPropertyName("organisationNaam")]
        public string OrganisationNaam { get; set; }

        /// <summary>
        /// The JSON key "generated" maps to IsGenerated.
        /// </summary>
        [JsonPropertyName("generated")]
        public bool IsGenerated { get; set; }

        [JsonPropertyName("organisationNihii")]
        public string OrganisationNihii { get; set; }

        [JsonPropertyName("headNurse")]
        public HeadNurse HeadNurse { get; set; }

        /// <summary>
        /// Datum stays a string in this model. The JSON value goes through
        /// Int64ToShortDateStringConverter instead of being parsed as text.
        /// </summary>
        [JsonPropertyName("datum")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string Datum { get; set; }
    }
}
