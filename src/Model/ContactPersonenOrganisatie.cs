/*
 * Reads one organisation's contact persons from JSON, pairing the organisation key with its list
 * of contacts.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class ContactPersonenOrganisatie
{
    [JsonPropertyName("driverOrganisation")]
    public string DriverOrganisation { get; set; }

    [JsonPropertyName("contactpersonen")]
    public List<ContactPerson> Contactpersonen { get; set; }
}
