/*
 * Maps a week of FullMedicatietoediening lists keyed by DateTime, with hasNext and hasPrev flags.
 */
using System;
using System.Collections.Generic;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullMedicatietoedieningWeekOverview
{
    /// <summary>
    /// Each JSON property name must parse as a DateTime to become a key.
    /// </summary>
    [JsonPropertyName("toedieningenWeekView")]
    public Dictionary<DateTime, List<FullMedicatietoediening>> ToedieningenWeekView { get; set; }
    [JsonPropertyName("hasNext")]
    public bool HasNext { get; set; }

    [JsonPropertyName("hasPrev")]
    public bool HasPrev { get; set; }
}
