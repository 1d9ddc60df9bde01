/*
 * Plain holder of login values (role, insz, nihii, hospital riziv and name, patient insz) with no
 * JSON mapping.
 */
namespace TorlaVo.Model;

public class CozoLogin
{
    public string Rol { get; set; }
    public string Insz { get; set; }
    public string Nihii { get; set; }
    public string ZiekenhuisRiziv { get; set; }
    public string ZiekenhuisNaam { get; set; }
    public string PatientInsz { get; set; }
}
