/*
 * Groups the department contacts of one driver organisation, which is named by a plain string.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class DepartementContactsResult
{
    [JsonPropertyName("driverOrganisation")]
    public string DriverOrganisation { get; set; }

    [JsonPropertyName("departmentContacts")]
    public List<DepartementContact> DepartementContacts { get; set; }
}
