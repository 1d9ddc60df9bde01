/*
 * Holds a user role name and a driver organisation, read from userRole and driverOrganisation.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class Role
{
    [JsonPropertyName("userRole")]
    public string UserRole { get; set; }

    [JsonPropertyName("driverOrganisation")]
    public string DriverOrganisation { get; set; }
}
