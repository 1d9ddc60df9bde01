/*
 * Plain view model for one contact row, with no JSON attributes. It carries display fields,
 * access-right flags, separate IsTrustedPerson and IsTrustedPersonOrig flags, and a toegansgrecht
 * id as a string.
 */
namespace TorlaVo.Model;

public class ContactForView
{
    public string VoledigeNaam { get; set; }
    public string Telefoon { get; set; }
    public string Gsm { get; set; }
    public string Email { get; set; }
    public string Functie { get; set; }
    public string Opmerking { get; set; }
    public bool AccessRights { get; set; }
    public string Insz { get; set; }
    public bool ManageAccessRights { get; set; }
    public bool IsTrustedPerson { get; set; }
    public bool IsTrustedPersonOrig { get; set; }
    public string ToegansgrechtId { get; set; }
}
