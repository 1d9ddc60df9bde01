/*
 * An enum of two admin role values: SUPER_ADMIN is 0 and ADMIN is 1.
 */
namespace TorlaVo.Model.Common;

public enum AdminRoles
{
    SUPER_ADMIN,
    ADMIN
}
