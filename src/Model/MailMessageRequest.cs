/*
 * Shapes the JSON body of a message to the helpdesk: type tag, organisation, contact details,
 * feedback text, user role, patient id and operating system.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Email message request to contact to helpdesk.
    /// </summary>
    public class MailMessageRequest
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        /// <summary>
        /// The C# name differs from the JSON key "driverOrganisation".
        /// </summary>
        [JsonPropertyName("driverOrganisation")]
        public string Organisation { get; set; }

        [JsonPropertyName("email")]
        public string Email { get; set; }

        /// <summary>
        /// This key starts with a capital letter, unlike the other keys, and must match the
        /// receiver exactly.
        /// </summary>
        [JsonPropertyName("Telefoon")]
        public string Telefoon { get; set; }

        [JsonPropertyName("feedback")]
        public string Feedback { get; set; }

        [JsonPropertyName("userRole")]
        public string UserRole { get; set; }

        [JsonPropertyName("patientId")]
        public string PatientId { get; set; }

        [JsonPropertyName("operatingSystem")]
        public string OperatingSystem { get; set; }
    }
}
