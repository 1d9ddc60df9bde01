/*
 * Profile code type that adds no members to its TypeCode base.
 */
namespace TorlaVo.Model;

public class ProfielCode : TypeCode
{
}
