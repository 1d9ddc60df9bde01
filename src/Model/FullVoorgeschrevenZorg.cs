/*
 * Maps a prescribed care with begin, end and stop dates, a care type, info and the prescription it
 * belongs to.
 */
using System;
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Represents a prescribed care
    /// </summary>
    public class FullVoorgeschrevenZorg : IdentifiableEntity
    {
        /// <summary>
        /// The three dates are non-nullable and have no converter. A date absent from the JSON
        /// leaves DateTime.MinValue, unlike the converted dates in IdentifiableEntity.
        /// </summary>
        [JsonPropertyName("datumBegin")]
        public DateTime DatumBegin { get; set; }

        [JsonPropertyName("datumEinde")]
        public DateTime DatumEinde { get; set; }

        [JsonPropertyName("datumStopzetting")]
        public DateTime DatumStopzetting { get; set; }

        [JsonPropertyName("zorgType")]

        public string ZorgType { get; set; }

        [JsonPropertyName("info")]
        public string Info { get; set; }

        [JsonPropertyName("voorschrift")]
        public FullVoorschrift Voorschrift { get; set; }
    }
}
