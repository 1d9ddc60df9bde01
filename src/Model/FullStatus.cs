/*
 * Maps a FullStatus on IdentifiableEntityWithPatient: statusType, omschrijving, ziekenhuis, and a
 * begin and end date kept as strings.
 */
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullStatus : IdentifiableEntityWithPatient
    {
        [JsonPropertyName("statusType")]
        public string StatusType { get; set; }

        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }

        [JsonPropertyName("ziekenhuis")]
        public string Ziekenhuis { get; set; }

        /// <summary>
        /// Both dates pass through Int64ToShortDateStringConverter, so they reach C# as strings, as
        /// FullObservatie's Datum does.
        /// </summary>
        [JsonPropertyName("datumBegin")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string DatumBegin { get; set; }

        [JsonPropertyName("datumEinde")]
        [JsonConverter(typeof(Int64ToShortDateStringConverter))]
        public string DatumEinde { get; set; }
    }
