/*
 * Holds three nullable strings with no JSON attributes, so System.Text.Json would use the C#
 * property names unchanged.
 */
namespace TorlaVo.Model
{
    public class EhealthLogin
    {
        public string? Ssin { get; set; }

        public string? SsinPatient { get; set; }

        public string? Rol { get; set; }
    }
}
