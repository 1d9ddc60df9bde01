/*
 * Carries a PDF as raw bytes, which System.Text.Json reads from a base64 string.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class MedicatiePdf
    {
        [JsonPropertyName("pdf")]
        public byte[] Pdf { get; set; }
    }
}
