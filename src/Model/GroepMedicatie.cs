using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Volledige details over de medicatie per medicatiegroep
    /// </summary>
    public class GroepMedicatie
    {
        [JsonPropertyName("groep")]
        public string Groep { get; set; }

        /// <summary>
        /// Left null when the field is absent.
        /// </summary>
        [JsonPropertyName("medicatie")]
        public List<FullMedicatie> Medicatie { get; set; }
    }
}
