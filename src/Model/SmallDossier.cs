/*
 * Small dossier entry read from JSON, holding only its id and title.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class SmallDossier
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("titel")]
        public string Titel { get; set; }
    }
}
