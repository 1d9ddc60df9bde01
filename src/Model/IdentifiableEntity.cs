/*
 * Base for the server models. It carries the id, creation and last-modification dates, both read
 * through LongToDateTimeConverter, and the driver organisation. It also has two JsonIgnore strings
 * that format the creation date for display.
 */
using System;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model
{
    public abstract class IdentifiableEntity
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("creatieDatum")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Gives day/month/year only. The "/" follows the culture's date separator.
        /// </summary>
        [JsonIgnore]
        public string CreationDateShortString => CreationDate.ToString("dd/MM/yyyy");

        /// <summary>
        /// Joins the date and a 24-hour time with the Dutch word "om" between them.
        /// </summary>
        [JsonIgnore]
        public string CreationDateLongString => $"{CreationDate:dd/MM/yyyy} om {CreationDate:HH:mm}";

        [JsonPropertyName("laatsteWijzigingsDatum")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime LastModificationDate { get; set; }

        [JsonPropertyName("driverOrganisation")]
        public string DriverOrganisation { get; set; }
    }
}
