/*
 * Wraps one Code string alongside four named code constants; nothing in the type ties Code to
 * them.
 */
namespace TorlaVo.Model;

public class Dagdeel
{
    public const string OCHTEND = "OC";
    public const string MIDDAG = "MD";
    public const string NAMIDDAG = "NM";
    public const string AVOND = "AV";

    public string Code { get; set; }
}
