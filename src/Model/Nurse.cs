using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Nurse on shift for Quick Access tiles
    /// </summary>
    public class Nurse
    {
        /// <summary>
        /// Name and NIHII number of a nurse on shift.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("nihii")]
        public string Nihii { get; set; }
    }
}
