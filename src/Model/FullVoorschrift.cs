/*
 * Maps a prescription: the prescriber, the date it was drawn up and its list of prescribed care
 * items. The list holds Zorg, not FullZorg.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Prescription of multiple activities
    /// </summary>
    public class FullVoorschrift
    {
        [JsonPropertyName("voorschrijver")]
        public Dokter Voorschrijver { get; set; }

        [JsonPropertyName("opmaakdatum")]
        public DateTime Opmaakdatum { get; set; }

        [JsonPropertyName("voorgeschrevenZorgen")]
        public List<Zorg> VoorgeschrevenZorgen { get; set; }
    }
}
