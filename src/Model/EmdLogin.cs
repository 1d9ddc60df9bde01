/*
 * Holds login values as strings; only Rol is declared without a nullable annotation, and no JSON
 * names are set.
 */
namespace TorlaVo.Model
{
    public class EmdLogin
    {
        public string Rol { get; set; }

        public string? Id { get; set; }

        public string? Nihii { get; set; }

        public string? Insz { get; set; }

        public string? PatientInsz { get; set; }
    }
}
