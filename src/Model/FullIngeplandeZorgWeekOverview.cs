/*
 * Maps a week view: string keys to lists of FullIngeplandeZorg, an array of zorg type strings and
 * hasNext/hasPrev flags.
 */
using System.Collections.Generic;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullIngeplandeZorgWeekOverview
{
    [JsonPropertyName("zorgTypes")]
    public string[] ZorgTypes { get; set; }

    /// <summary>
    /// Keys stay as the raw JSON property names.
    /// </summary>
    [JsonPropertyName("ingeplandeZorgenWeekView")]
    public Dictionary<string, List<FullIngeplandeZorg>> IngeplandeZorgenWeekView { get; set; }

    [JsonPropertyName("hasNext")]
    public bool HasNext { get; set; }

    [JsonPropertyName("hasPrev")]
    public bool HasPrev { get; set; }
}
