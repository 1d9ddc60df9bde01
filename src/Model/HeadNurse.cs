using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Head nurse who signed at the verslag header text.
    /// </summary>
    public class HeadNurse
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        /// <summary>
        /// Kept as text, so any leading zeros survive as received.
        /// </summary>
        [JsonPropertyName("nihii")]
        public string Nihii { get; set; }
    }
}
