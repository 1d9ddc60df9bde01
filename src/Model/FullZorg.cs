/*
 * Maps one care item with its dates, type, info and prescription, and adds Periode as a display
 * range.
 */
using System;
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class FullZorg : IdentifiableEntity
    {
        [JsonPropertyName("datumBegin")]
        public DateTime DatumBegin { get; set; }

        /// <summary>
        /// Only the end date is nullable here. The begin and stop dates fall back to
        /// DateTime.MinValue when absent.
        /// </summary>
        [JsonPropertyName("datumEinde")]
        public DateTime? DatumEinde { get; set; }

        [JsonPropertyName("zorgType")]
        public string ZorgType { get; set; }

        [JsonPropertyName("info")]
        public string Info { get; set; }

        [JsonPropertyName("datumStopzetting")]
        public DateTime DatumStopzetting { get; set; }

        [JsonPropertyName("voorschrift")]
        public FullVoorschrift Voorschrift { get; set; }

        public string Periode
        {
            // When DatumEinde is null, the second placeholder prints nothing, so the result is the
            // begin date followed by " - ". The "/" in the format is the culture's date separator.
            // Periode has no JsonIgnore, so it is also written when this object is serialized.
            get { return $"{DatumBegin:dd/MM/yyyy} - {DatumEinde:dd/MM/yyyy}"; }
        }
    }
}
