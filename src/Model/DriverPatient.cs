/*
 * Maps id, ssin and a nested DriverOrganisation object; it does not derive from IdentifiableEntity
 * and declares its own Id under the "id" key.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;
public class DriverPatient
{
    [JsonPropertyName("id")]
    public string Id { get; set; }

    [JsonPropertyName("ssin")]
    public string Ssin { get; set; }

    [JsonPropertyName("driverOrganisation")]
    public DriverOrganisation DriverOrganisation { get; set; }
}
