/*
 * Maps a consuming organisation with a type tag, name and description on top of the base entity
 * fields.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class OrganisationConsumer : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("description")]
        public string Description { get; set; }
    }
}
