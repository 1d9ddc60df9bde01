/*
 * Maps a parameter entry: the id of its type, whether it has remarks, and its values.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class Parameter
    {
        /// <summary>
        /// The JSON key "parameterType" carries only the type id as a string, not a full type
        /// object.
        /// </summary>
        [JsonPropertyName("parameterType")]
        public string ParameterTypeId { get; set; }

        [JsonPropertyName("hasRemarks")]
        public bool HasRemarks { get; set; }

        /// <summary>
        /// The JSON key "parameters" maps to Values, an array of ParameterValue.
        /// </summary>
        [JsonPropertyName("parameters")]
        public ParameterValue[] Values { get; set; }
    }
}
