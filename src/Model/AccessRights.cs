/*
 * Pairs a driver organisation string with its roles; the converter turns the JSON list of strings
 * into AdminRoles enum values.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class AccessRights
{
    [JsonPropertyName("driverOrganisation")]
    public string DriverOrganisation { get; set; }

    [JsonPropertyName("roles")]
    [JsonConverter(typeof(ListOfStringToListOfEnumConverter<AdminRoles>))]
    public List<AdminRoles> Roles { get; set; }
}
