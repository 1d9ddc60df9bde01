/*
 * Declares ErrorType as an enum with no named values, so its only value is an unnamed 0.
 */
namespace TorlaVo.Model.Common;

public enum ErrorType
{
}
