using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Model voor inkijken van een Country
    /// </summary>
    public class Land : IdentifiableEntity
    {
        /// <summary>
        /// Display text; Id and dates come from IdentifiableEntity.
        /// </summary>
        [JsonPropertyName("beschrijving")]
        public string Beschrijving { get; set; }
    }
}
