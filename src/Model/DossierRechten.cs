/*
 * Links a dossieronderdeelId to a rolId, both plain strings, with a "@type" tag; DossierOnderdeel
 * holds a list of these.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class DossierRechten : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        [JsonPropertyName("dossieronderdeelId")]
        public string DossieronderdeelId { get; set; }

        [JsonPropertyName("rolId")]
        public string RolId { get; set; }        
    }
}
