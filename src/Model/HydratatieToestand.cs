/*
 * Maps a hydration state with a free-text description on top of the patient and role fields of its
 * base.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class HydratatieToestand : IdentifiableEntityWithPatienAndAccessRights
    {
        [JsonPropertyName("beschrijving")]
        public string Beschrijving { get; set; }
    }
}
