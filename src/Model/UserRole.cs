/*
 * Fixed upper-case role codes as string constants. Because they are const, their values are
 * compiled into each caller, so changing one means rebuilding those callers.
 */
namespace TorlaVo.Model;

public class UserRole
{

    public const string Doctor = "DOCTOR";
    public const string Patient = "PATIENT";
    public const string TrustedPerson = "TRUSTEDPERSON";
    public const string CareTeam = "CARE_TEAM";
    public const string EhealthMandator = "EHEALTH_MANDATOR";
    public const string Pharmacist = "PHARMACIST";
    public const string SocialWorker = "SOCIALWORKER";
    public const string Parent = "PARENT";
    public const string ExtNurse = "EXT_NURSE";
    public const string LorvirexNurse = "LORVIREX_NURSE";
    public const string Admin = "ADMIN";
    public const string EMD = "EMD";
    public const string Hospital = "HOSPITAL";
    public const string Cozo = "COZO";
}
