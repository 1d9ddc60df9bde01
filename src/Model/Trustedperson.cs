/*
 * Declares Trustedperson as a model class with no members.
 */
namespace TorlaVo.Model;

public class Trustedperson
{
}
