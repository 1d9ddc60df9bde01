/*
 * Splits contacts into one ContactPersonenOrganisatie for the main organisation and a list of them
 * for the other organisations.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class ContactPersonen
{
    [JsonPropertyName("contactsForMainOrganisation")]
    public ContactPersonenOrganisatie ContactsForMainOrganisation { get; set; }

    [JsonPropertyName("contactsForOtherOrganisations")]
    public List<ContactPersonenOrganisatie> ContactsForOtherOrganisations { get; set; }
}
