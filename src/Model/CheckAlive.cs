/*
 * Health-check result: three fields carry JSON keys. DriverOrganisation, RoundTripTime and Status
 * have no JsonPropertyName, so any binding uses their own property names.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class CheckAlive
{
    public FullOrganisationName DriverOrganisation { get; set; }

    [JsonPropertyName("executionTime")]
    public int ExecutionTime { get; set; }

    [JsonPropertyName("serverTime")]
    public string ServerTime { get; set; }

    [JsonPropertyName("dbName")]
    public string DbName { get; set; }

    public long RoundTripTime { get; set; }
    public bool Status { get; set; }
}
