/*
 * Holds the role, INSZ, NIHII, hospital name and patient INSZ of a hospital login. It has no JSON
 * attributes.
 */
namespace TorlaVo.Model
{
    public class HospitalLogin
    {
        public string Rol { get; set; }

        public string Insz { get; set; }

        public string Nihii { get; set; }

        public string ZiekenhuisNaam { get; set; }

        public string PatientInsz { get; set; }
    }
}
