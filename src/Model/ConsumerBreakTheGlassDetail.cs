/*
 * Per-consumer break-the-glass usage read from JSON: consumer identity fields, counts of dossiers
 * opened with and without BTG, their total and a percentage.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class ConsumerBreakTheGlassDetail
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("consumerInss")]
    public string ConsumerInss { get; set; }

    [JsonPropertyName("consumerName")]
    public string ConsumerName { get; set; }

    [JsonPropertyName("consumerNihii")]
    public string ConsumerNihii { get; set; }

    [JsonPropertyName("dossiersOpenedWithBTG")]
    public long DossiersOpenedWithBTG { get; set; }

    [JsonPropertyName("dossiersOpenedWithoutBTG")]
    public long DossiersOpenedWithoutBTG { get; set; }

    /// <summary>
    /// Taken as sent; nothing in this model derives it from the three counts.
    /// </summary>
    [JsonPropertyName("percentageBtgUsage")]
    public double PercentageBtgUsage { get; set; }

    [JsonPropertyName("totalDossiersOpened")]
    public long TotalDossiersOpened { get; set; }
}
